/*
 * Wraps a MarginsInfo from the ModelPropertiesWrapper base in pass-through properties, with
 * DefaultProperties.DefaultMarginsInfo returned by GetDefaultValue. Each setter writes
 * InnerProperties directly and keeps no record of which margins were assigned.
 */
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionMargins 
	public class SimpleSectionMargins : ModelPropertiesWrapper<MarginsInfo>, ISectionMargins, IResettable {
		#region Properties
		/// <summary>
		/// Margins and offsets are ints stored unchanged; this wrapper does not compare them with
		/// each other or with the page size.
		/// </summary>
		public int Bottom { get { return InnerProperties.Bottom; } set { InnerProperties.Bottom = value; } }
		public int FooterOffset { get { return InnerProperties.FooterOffset; } set { InnerProperties.FooterOffset = value; } }
		public int Gutter { get { return InnerProperties.Gutter; } set { InnerProperties.Gutter = value; } }
		public SectionGutterAlignment GutterAlignment { get { return InnerProperties.GutterAlignment; } set { InnerProperties.GutterAlignment = value; } }
		public int HeaderOffset { get { return InnerProperties.HeaderOffset; } set { InnerProperties.HeaderOffset = value; } }
		public int Left { get { return InnerProperties.Left; } set { InnerProperties.Left = value; } }
		public int Right { get { return InnerProperties.Right; } set { InnerProperties.Right = value; } }
		public int Top { get { return InnerProperties.Top; } set { InnerProperties.Top = value; } }
		#endregion
		/// <summary>
		/// Only the inherited Reset runs at construction.
		/// </summary>
		public SimpleSectionMargins() {
			Reset();
		}
		protected override MarginsInfo GetDefaultValue() {
			return DefaultProperties.DefaultMarginsInfo;
		}
	}
	#endregion
}
