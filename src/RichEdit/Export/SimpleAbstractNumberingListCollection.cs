/*
 * Builds abstract numbering lists for export and keeps them in a list-backed collection. Every
 * Create call goes through CreateCore, which gives the list a sequential index and Nsid and
 * appends it. The typed overload then sets each level's left indent, hanging first-line indent and
 * display format for a bullet, simple or multilevel layout. Bullet and simple layouts also take
 * per-level template codes from one counter held by the collection, so each new list continues
 * from where the previous one stopped.
 */
using DevExpress.XtraRichEdit.Model;
using System;
using System.Linq;

namespace DevExpress.RichEdit.Export {
    public class SimpleAbstractNumberingListCollection : SimpleNumberingListCollectionBase<IAbstractNumberingList, AbstractNumberingListIndex>, IAbstractNumberingListCollection {
        /// <summary>
        /// Read only for DefaultTabWidth; half of it becomes the hanging indent of bullet and
        /// simple levels.
        /// </summary>
        IDocumentSettings documentSettings;

        /// <summary>
        /// Next per-level template code. It is never reset, so if a first bullet list has three
        /// levels they take 256, 257 and 258, and the next list starts at 259.
        /// </summary>
        int templateCodeCounter = 256;

        internal SimpleAbstractNumberingListCollection(IDocumentSettings documentSettings) {
            this.documentSettings = documentSettings;
        }

        /// <summary>
        /// Finds the list by the Id stored on it, not by its position in Items.
        /// </summary>
        public override IAbstractNumberingList this[AbstractNumberingListIndex id] { get { return Items.Find((list) => list.Id == id); } }

        public IAbstractNumberingList Create(NumberingType type) {
            SimpleAbstractNumberingList result = CreateCore();

            // Any other type value leaves the list with only the settings CreateCore gave it.
            switch (type) {
                case NumberingType.Bullet:
                    SetDefaultBulletAbstractNumberingListProperties(result);
                    break;
                case NumberingType.Simple:
                    SetDefaultSimpleAbstractNumberingListProperties(result);
                    break;
                case NumberingType.MultiLevel:
                    SetDefaultMultilevelAbstractNumberingListProperties(result);
                    break;
            }
            return result;
        }
        public IAbstractNumberingList Create(INumberingStyle style) {
            return CreateCore(style);
        }
        SimpleAbstractNumberingList CreateCore(INumberingStyle style = null) {
            // The index and Nsid come from Count before the add, so on an empty collection the
            // first list gets 0, the second gets 1, and so on.
            SimpleAbstractNumberingList result = new SimpleAbstractNumberingList(new AbstractNumberingListIndex(Count), style);
            result.Nsid = Count;
            result.TemplateCode = 67698717;
            Items.Add(result);
            return result;
        }
        void SetDefaultBulletAbstractNumberingListProperties(IAbstractNumberingList abstractNumberingList) {
            string[] bullets = new string[] { '·'.ToString(), 'o'.ToString() };
            int numberSize = Settings.UnitConverterInstance.DocumentsToModelUnits(150);
            int levelIndex = 0;
            foreach (IListLevel level in abstractNumberingList.Levels) {
                level.CharacterProperties.FontName = "Symbol";
                // Each level steps 150 document units further in, so level 0 sits at one step and
                // level 2 at three steps.
                int lineIndent = numberSize * (levelIndex + 1);
                SetFirstLineIndent(level, lineIndent, documentSettings.DefaultTabWidth / 2);
                // Bullets alternate by level: levels 0, 2 and 4 get the dot, and levels 1 and 3
                // get the o.
                int bulletIndex = levelIndex % bullets.Length;
                string bullet = bullets[bulletIndex];
                SetDisplayFormatString(level, bullet);
                SetTemplateCode(level, templateCodeCounter++);

                level.ListLevelProperties.Format = DevExpress.Office.NumberConverters.NumberingFormat.Bullet;
                levelIndex++;
            }
        }
        void SetDefaultSimpleAbstractNumberingListProperties(IAbstractNumberingList abstractNumberingList) {
            int numberSize = Settings.UnitConverterInstance.DocumentsToModelUnits(150);
            int levelIndex = 0;
            foreach (IListLevel level in abstractNumberingList.Levels) {
                int lineIndent = numberSize * (levelIndex + 1);
                SetFirstLineIndent(level, lineIndent, documentSettings.DefaultTabWidth / 2);
                // The doubled braces are escapes, so level 2 yields "{2}.". Each level shows only
                // its own number, unlike the multilevel layout.
                SetDisplayFormatString(level, String.Format("{{{0}}}.", levelIndex));
                SetTemplateCode(level, templateCodeCounter++);
                levelIndex++;
            }
        }
        void SetDefaultMultilevelAbstractNumberingListProperties(IAbstractNumberingList abstractNumberingList) {
            int numberSize = Settings.UnitConverterInstance.DocumentsToModelUnits(75);
            int[] lineIndents = new int[] { 75, 165, 255, 360, 465, 570, 675, 780, 900 };
            string[] displayFormatStrings = new string[]
                {
                   "{0}.",
                   "{0}.{1}.",
                   "{0}.{1}.{2}.",
                   "{0}.{1}.{2}.{3}.",
                   "{0}.{1}.{2}.{3}.{4}.",
                   "{0}.{1}.{2}.{3}.{4}.{5}.",
                   "{0}.{1}.{2}.{3}.{4}.{5}.{6}.",
                   "{0}.{1}.{2}.{3}.{4}.{5}.{6}.{7}.",
                   "{0}.{1}.{2}.{3}.{4}.{5}.{6}.{7}.{8}."
            };

            int levelIndex = 0;
            foreach (IListLevel level in abstractNumberingList.Levels) {
                int defaultLineIndent = numberSize * levelIndex;
                // Left indents come from the table, and levels past its end reuse the last entry.
                // The hanging indent is that value minus levelIndex steps of 75. For example,
                // level 1 gets 165 minus 75, about 90 units after conversion.
                int lineIndent = Settings.UnitConverterInstance.DocumentsToModelUnits(lineIndents[Math.Min(levelIndex, lineIndents.Length - 1)]);
                SetFirstLineIndent(level, lineIndent, lineIndent - defaultLineIndent);
                // Level n's string lists the numbers of levels 0 through n, e.g. "{0}.{1}.{2}."
                // for level 2.
                SetDisplayFormatString(level, displayFormatStrings[levelIndex]);
                levelIndex++;
            }
        }

        void SetDisplayFormatString(IListLevel level, string displayFormatString) {
            level.ListLevelProperties.DisplayFormatString = displayFormatString;
        }
        /// <summary>
        /// The indent type is always set to Hanging, so firstLineIndent pulls the first line back
        /// from lineIndent rather than pushing it further in.
        /// </summary>
        void SetFirstLineIndent(IListLevel level, int lineIndent, int firstLineIndent) {
            level.ParagraphProperties.LeftIndent = lineIndent;
            level.ParagraphProperties.FirstLineIndentType = ParagraphFirstLineIndent.Hanging;
            level.ParagraphProperties.FirstLineIndent = firstLineIndent;
        }
        void SetTemplateCode(IListLevel level, int templateCode) {
            level.ListLevelProperties.TemplateCode = templateCode;
        }
    }

}
