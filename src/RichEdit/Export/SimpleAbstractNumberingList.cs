/*
 * Provides plain in-memory implementations of the numbering-list interfaces. Each list level owns
 * one character, one paragraph and one list-level property object, created with the level. An
 * abstract numbering list owns a fixed set of such levels built in its constructor. A static
 * shared converter turns document units into twips.
 */
using System.Collections.Generic;
using DevExpress.Office.NumberConverters;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.RichEdit.Export {
	public interface IDocumentSettings {
		int DefaultTabWidth { get; }
	}
	public interface INumberingStyle { }
	public interface IAbstractNumberingListCollection { }
	public interface ICharacterProperties {
		string FontName { get; set; }
	}
	public interface IListLevelProperties {
		NumberingFormat Format { get; set; }
		string DisplayFormatString { get; set; }
		int TemplateCode { get; set; }
	}
	public interface IListLevel {
		ICharacterProperties CharacterProperties { get; }
		IParagraphProperties ParagraphProperties { get; }
		IListLevelProperties ListLevelProperties { get; }
	}
	public interface IAbstractNumberingList {
		AbstractNumberingListIndex Id { get; }
		IList<IListLevel> Levels { get; }
	}
	public class SimpleCharacterProperties : ICharacterProperties {
		public string FontName { get; set; }
	}
	public class SimpleListLevelProperties : IListLevelProperties {
		public NumberingFormat Format { get; set; }
		public string DisplayFormatString { get; set; }
		public int TemplateCode { get; set; }
	}
	public class SimpleListLevel : IListLevel {
		readonly SimpleCharacterProperties characterProperties = new SimpleCharacterProperties();
		readonly SimpleParagraphProperties paragraphProperties = new SimpleParagraphProperties();
		readonly SimpleListLevelProperties listLevelProperties = new SimpleListLevelProperties();
		/// <summary>
		/// Each getter returns the same object every time, so changes made through the interface
		/// stay on the level.
		/// </summary>
		public ICharacterProperties CharacterProperties { get { return characterProperties; } }
		public IParagraphProperties ParagraphProperties { get { return paragraphProperties; } }
		public IListLevelProperties ListLevelProperties { get { return listLevelProperties; } }
	}
	public class SimpleAbstractNumberingList : IAbstractNumberingList {
		// A list has nine levels, one per display format of a multilevel list.
		const int LevelCount = 9;
		readonly AbstractNumberingListIndex id;
		readonly List<IListLevel> levels = new List<IListLevel>();
		public SimpleAbstractNumberingList(AbstractNumberingListIndex id, INumberingStyle style) {
			this.id = id;
			// Exactly LevelCount (nine) new, empty levels are created. Levels returns this list
			// itself, not a copy.
			for(int i = 0; i < LevelCount; i++)
				levels.Add(new SimpleListLevel());
		}
		public AbstractNumberingListIndex Id { get { return id; } }
		public IList<IListLevel> Levels { get { return levels; } }
		public int Nsid { get; set; }
		public int TemplateCode { get; set; }
	}
	static class Settings {
		/// <summary>
		/// The converter holds no state, so one shared instance is enough.
		/// </summary>
		public static readonly DocumentsToTwipsConverter UnitConverterInstance = new DocumentsToTwipsConverter();
	}
	// Model units are twips; a document unit is 1/300 inch, so 150 documents make 720 twips.
	class DocumentsToTwipsConverter {
		public int DocumentsToModelUnits(int value) {
			// Multiplying first keeps precision: 150 gives 216000 / 300 = 720, while dividing
			// first (1440 / 300 = 4) would give 600. The result truncates, so 1 gives 4. Values
			// above 1491308 overflow int in the multiplication.
			return value * 1440 / 300;
		}
	}
}
