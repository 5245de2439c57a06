/*
 * Wraps paragraph formatting in a MergedParagraphProperties, which pairs a formatting info object
 * with an options object of Use flags. Getters read straight from Info. Setters write Info and
 * then raise the Use flag for that value, so the options record which values were assigned. Two
 * pairs share one flag: LineSpacing with LineSpacingType, and FirstLineIndent with
 * FirstLineIndentType. The constructor fills new objects from the shared defaults, and Reset
 * copies those defaults back in place.
 */
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export
{
    public class SimpleParagraphProperties : IParagraphProperties, IResettable
    {
        /// <summary>
        /// Readonly; Reset and the setters all work on this one instance, so InnerProperties keeps
        /// pointing at the current data.
        /// </summary>
        private readonly MergedParagraphProperties properties;
        /// <summary>
        /// Stored as a plain int, with no range check in this wrapper.
        /// </summary>
        public int ShadingInfoIndex
        {
            get
            {
                return properties.Info.ShadingInfoIndex;
            }
            set
            {
                properties.Info.ShadingInfoIndex = value;
                properties.Options.UseShadingInfoIndex = true;
            }
        }
        /// <summary>
        /// Setting the default alignment still raises UseAlignment, so an explicit choice stays
        /// distinct from an untouched value.
        /// </summary>
        public ParagraphAlignment Alignment
        {
            get
            {
                return properties.Info.Alignment;
            }
            set
            {
                properties.Info.Alignment = value;
                properties.Options.UseAlignment = true;
            }
        }
        /// <summary>
        /// Indents and spacing are ints passed through unchanged; no unit conversion or clamping
        /// happens here.
        /// </summary>
        public int LeftIndent
        {
            get
            {
                return properties.Info.LeftIndent;
            }
            set
            {
                properties.Info.LeftIndent = value;
                properties.Options.UseLeftIndent = true;
            }
        }
        public int RightIndent
        {
            get
            {
                return properties.Info.RightIndent;
            }
            set
            {
                properties.Info.RightIndent = value;
                properties.Options.UseRightIndent = true;
            }
        }
        public int SpacingBefore
        {
            get
            {
                return properties.Info.SpacingBefore;
            }
            set
            {
                properties.Info.SpacingBefore = value;
                properties.Options.UseSpacingBefore = true;
            }
        }
        public int SpacingAfter
        {
            get
            {
                return properties.Info.SpacingAfter;
            }
            set
            {
                properties.Info.SpacingAfter = value;
                properties.Options.UseSpacingAfter = true;
            }
        }
        /// <summary>
        /// Shares UseLineSpacing with LineSpacingType below, so assigning either one marks both as
        /// set.
        /// </summary>
        public float LineSpacing
        {
            get
            {
                return properties.Info.LineSpacing;
            }
            set
            {
                properties.Info.LineSpacing = value;
                properties.Options.UseLineSpacing = true;
            }
        }
        /// <summary>
        /// Shares UseFirstLineIndent with FirstLineIndentType, so the flag alone cannot tell which
        /// of the two was assigned.
        /// </summary>
        public int FirstLineIndent
        {
            get
            {
                return properties.Info.FirstLineIndent;
            }
            set
            {
                properties.Info.FirstLineIndent = value;
                properties.Options.UseFirstLineIndent = true;
            }
        }
        /// <summary>
        /// For the bool properties, assigning false raises the flag just as true does; the flag
        /// marks assignment, not the value.
        /// </summary>
        public bool SuppressHyphenation
        {
            get
            {
                return properties.Info.SuppressHyphenation;
            }
            set
            {
                properties.Info.SuppressHyphenation = value;
                properties.Options.UseSuppressHyphenation = true;
            }
        }
        public bool SuppressLineNumbers
        {
            get
            {
                return properties.Info.SuppressLineNumbers;
            }
            set
            {
                properties.Info.SuppressLineNumbers = value;
                properties.Options.UseSuppressLineNumbers = true;
            }
        }
        public bool ContextualSpacing
        {
            get
            {
                return properties.Info.ContextualSpacing;
            }
            set
            {
                properties.Info.ContextualSpacing = value;
                properties.Options.UseContextualSpacing = true;
            }
        }
        public bool PageBreakBefore
        {
            get
            {
                return properties.Info.PageBreakBefore;
            }
            set
            {
                properties.Info.PageBreakBefore = value;
                properties.Options.UsePageBreakBefore = true;
            }
        }
        /// <summary>
        /// BeforeAutoSpacing has its own flag, separate from UseSpacingBefore, so setting it does
        /// not mark SpacingBefore as set.
        /// </summary>
        public bool BeforeAutoSpacing
        {
            get
            {
                return properties.Info.BeforeAutoSpacing;
            }
            set
            {
                properties.Info.BeforeAutoSpacing = value;
                properties.Options.UseBeforeAutoSpacing = true;
            }
        }
        public bool AfterAutoSpacing
        {
            get
            {
                return properties.Info.AfterAutoSpacing;
            }
            set
            {
                properties.Info.AfterAutoSpacing = value;
                properties.Options.UseAfterAutoSpacing = true;
            }
        }
        /// <summary>
        /// Raises UseLineSpacing rather than a flag of its own. For example, on a fresh object,
        /// setting only LineSpacingType leaves LineSpacing at its default, but the shared flag now
        /// reports it as set too.
        /// </summary>
        public ParagraphLineSpacing LineSpacingType
        {
            get
            {
                return properties.Info.LineSpacingType;
            }
            set
            {
                properties.Info.LineSpacingType = value;
                properties.Options.UseLineSpacing = true;
            }
        }
        /// <summary>
        /// Raises UseFirstLineIndent, so setting FirstLineIndentType alone also marks the default
        /// FirstLineIndent as assigned.
        /// </summary>
        public ParagraphFirstLineIndent FirstLineIndentType
        {
            get
            {
                return properties.Info.FirstLineIndentType;
            }
            set
            {
                properties.Info.FirstLineIndentType = value;
                properties.Options.UseFirstLineIndent = true;
            }
        }
        /// <summary>
        /// KeepWithNext, KeepLinesTogether and WidowOrphanControl each raise their own flag, so
        /// each can be assigned independently.
        /// </summary>
        public bool KeepWithNext
        {
            get
            {
                return properties.Info.KeepWithNext;
            }
            set
            {
                properties.Info.KeepWithNext = value;
                properties.Options.UseKeepWithNext = true;
            }
        }
        public bool KeepLinesTogether
        {
            get
            {
                return properties.Info.KeepLinesTogether;
            }
            set
            {
                properties.Info.KeepLinesTogether = value;
                properties.Options.UseKeepLinesTogether = true;
            }
        }
        public bool WidowOrphanControl
        {
            get
            {
                return properties.Info.WidowOrphanControl;
            }
            set
            {
                properties.Info.WidowOrphanControl = value;
                properties.Options.UseWidowOrphanControl = true;
            }
        }
        /// <summary>
        /// Any int is accepted; there is no range check in this setter.
        /// </summary>
        public int OutlineLevel
        {
            get
            {
                return properties.Info.OutlineLevel;
            }
            set
            {
                properties.Info.OutlineLevel = value;
                properties.Options.UseOutlineLevel = true;
            }
        }
        /// <summary>
        /// The BorderInfo is handed to Info as given, with no null check here. Each of the four
        /// borders has its own flag.
        /// </summary>
        public BorderInfo LeftBorder
        {
            get
            {
                return properties.Info.LeftBorder;
            }
            set
            {
                properties.Info.LeftBorder = value;
                properties.Options.UseLeftBorder = true;
            }
        }
        public BorderInfo RightBorder
        {
            get
            {
                return properties.Info.RightBorder;
            }
            set
            {
                properties.Info.RightBorder = value;
                properties.Options.UseRightBorder = true;
            }
        }
        public BorderInfo TopBorder
        {
            get
            {
                return properties.Info.TopBorder;
            }
            set
            {
                properties.Info.TopBorder = value;
                properties.Options.UseTopBorder = true;
            }
        }
        public BorderInfo BottomBorder
        {
            get
            {
                return properties.Info.BottomBorder;
            }
            set
            {
                properties.Info.BottomBorder = value;
                properties.Options.UseBottomBorder = true;
            }
        }
        /// <summary>
        /// Sets paragraph direction and has its own flag, unlike the RightToLeft in
        /// SimpleSectionGeneralSettings, which has no flag at all.
        /// </summary>
        public bool RightToLeft
        {
            get
            {
                return properties.Info.RightToLeft;
            }
            set
            {
                properties.Info.RightToLeft = value;
                properties.Options.UseRightToLeft = true;
            }
        }
        /// <summary>
        /// Stored and flagged like the other ints; this wrapper does no lookup on the value.
        /// </summary>
        public int DivId
        {
            get
            {
                return properties.Info.DivId;
            }
            set
            {
                properties.Info.DivId = value;
                properties.Options.UseDivId = true;
            }
        }

        /// <summary>
        /// Fresh Info and Options copies mean the setters never write into the shared
        /// DefaultProperties objects.
        /// </summary>
        public SimpleParagraphProperties()
        {
            this.properties = new MergedParagraphProperties(CreateDefaultParagraphFormattingInfo(), CreateDefaultParagraphFormattingOptions());
        }

        /// <summary>
        /// Returns the live object, not a copy, so writes through it change what the getters above
        /// return.
        /// </summary>
        public MergedParagraphProperties InnerProperties { get { return this.properties; } }
        /// <summary>
        /// Gives raw access to all Use flags at once. Assigning a mask can turn flags off while the
        /// Info values stay as they were.
        /// </summary>
        public ParagraphFormattingOptions.Mask Mask
        {
            get { return this.properties.Options.Value; }
            set { this.properties.Options.Value = value; }
        }
        /// <summary>
        /// Goes through InnerProperties, which is the same object as the field. After this call
        /// every flag matches the default options, and earlier assignments no longer count.
        /// </summary>
        public void Reset()
        {
            this.InnerProperties.Info.CopyFrom(DefaultProperties.DefaultParagraphFormattingInfo);
            this.InnerProperties.Options.CopyFrom(DefaultProperties.DefaultParagraphFormattingOptions);
        }
        /// <summary>
        /// Used only by the constructor, because the readonly field is not yet assigned there, so
        /// Reset could not be used.
        /// </summary>
        ParagraphFormattingInfo CreateDefaultParagraphFormattingInfo()
        {
            ParagraphFormattingInfo result = new ParagraphFormattingInfo();
            result.CopyFrom(DefaultProperties.DefaultParagraphFormattingInfo);
            return result;
        }
        /// <summary>
        /// Builds a separate options object from DefaultParagraphFormattingOptions, for the same
        /// reason.
        /// </summary>
        ParagraphFormattingOptions CreateDefaultParagraphFormattingOptions()
        {
            ParagraphFormattingOptions result = new ParagraphFormattingOptions();
            result.CopyFrom(DefaultProperties.DefaultParagraphFormattingOptions);
            return result;
        }
    }
}
