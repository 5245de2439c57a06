/*
 * Keeps paragraph frame settings in a MergedFrameProperties, which pairs a formatting info object
 * with an options object of Use flags. Every getter reads its value from Info. Every setter writes
 * Info and then raises the matching Use flag in Options, so the flags record which values were
 * assigned through this wrapper. Mask exposes the whole flag set at once, and Reset returns both
 * halves to the shared defaults in place.
 */
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.RichEdit.Export
{
    public class SimpleParagraphFrameProperties : IParagraphFrameProperties, IResettable
    {
        /// <summary>
        /// Readonly and created once in the constructor. Reset changes its Info and Options rather
        /// than replacing them, so a reference taken from InnerProperties stays current.
        /// </summary>
        private readonly MergedFrameProperties properties;
        /// <summary>
        /// Assigning the value the defaults already hold still raises UseX, so an explicit
        /// assignment stays distinct from an untouched default.
        /// </summary>
        public int X
        {
            get
            {
                return properties.Info.X;
            }
            set
            {
                properties.Info.X = value;
                properties.Options.UseX = true;
            }
        }
        public int Y
        {
            get
            {
                return properties.Info.Y;
            }
            set
            {
                properties.Info.Y = value;
                properties.Options.UseY = true;
            }
        }
        /// <summary>
        /// No range check is made here; a negative padding is stored as given.
        /// </summary>
        public int HorizontalPadding
        {
            get
            {
                return properties.Info.HorizontalPadding;
            }
            set
            {
                properties.Info.HorizontalPadding = value;
                properties.Options.UseHorizontalPadding = true;
            }
        }
        public int VerticalPadding
        {
            get
            {
                return properties.Info.VerticalPadding;
            }
            set
            {
                properties.Info.VerticalPadding = value;
                properties.Options.UseVerticalPadding = true;
            }
        }
        public ParagraphFrameHorizontalRule HorizontalRule
        {
            get
            {
                return properties.Info.HorizontalRule;
            }
            set
            {
                properties.Info.HorizontalRule = value;
                properties.Options.UseHorizontalRule = true;
            }
        }
        public ParagraphFrameTextWrapType TextWrapType
        {
            get
            {
                return properties.Info.TextWrapType;
            }
            set
            {
                properties.Info.TextWrapType = value;
                properties.Options.UseTextWrapType = true;
            }
        }
        public ParagraphFrameHorizontalPositionAlignment HorizontalPositionAlignment
        {
            get
            {
                return properties.Info.HorizontalPositionAlignment;
            }
            set
            {
                properties.Info.HorizontalPositionAlignment = value;
                properties.Options.UseHorizontalPositionAlignment = true;
            }
        }
        public ParagraphFrameVerticalPositionAlignment VerticalPositionAlignment
        {
            get
            {
                return properties.Info.VerticalPositionAlignment;
            }
            set
            {
                properties.Info.VerticalPositionAlignment = value;
                properties.Options.UseVerticalPositionAlignment = true;
            }
        }
        public ParagraphFrameHorizontalPositionType HorizontalPositionType
        {
            get
            {
                return properties.Info.HorizontalPositionType;
            }
            set
            {
                properties.Info.HorizontalPositionType = value;
                properties.Options.UseHorizontalPositionType = true;
            }
        }
        public ParagraphFrameVerticalPositionType VerticalPositionType
        {
            get
            {
                return properties.Info.VerticalPositionType;
            }
            set
            {
                properties.Info.VerticalPositionType = value;
                properties.Options.UseVerticalPositionType = true;
            }
        }
        public int Width
        {
            get
            {
                return properties.Info.Width;
            }
            set
            {
                properties.Info.Width = value;
                properties.Options.UseWidth = true;
            }
        }
        public int Height
        {
            get
            {
                return properties.Info.Height;
            }
            set
            {
                properties.Info.Height = value;
                properties.Options.UseHeight = true;
            }
        }
        /// <summary>
        /// Assigning false also raises the flag; the flag marks that a value was assigned, not that
        /// it is true.
        /// </summary>
        public bool LockFrameAnchorToParagraph
        {
            get
            {
                return properties.Info.LockFrameAnchorToParagraph;
            }
            set
            {
                properties.Info.LockFrameAnchorToParagraph = value;
                properties.Options.UseLockFrameAnchorToParagraph = true;
            }
        }

        /// <summary>
        /// Builds new Info and Options objects filled from the defaults, so the setters change this
        /// instance's own objects and not the shared DefaultProperties ones.
        /// </summary>
        public SimpleParagraphFrameProperties()
        {
            this.properties = new MergedFrameProperties(CreateDefaultParagraphFrameFormattingInfo(), CreateDefaultParagraphFrameFormattingOptions());
        }

        /// <summary>
        /// Returns the live object, not a copy, so changes made through it show up in every
        /// property of this wrapper.
        /// </summary>
        public MergedFrameProperties InnerProperties { get { return this.properties; } }
        /// <summary>
        /// Reads and writes the raw flag set. Assigning a mask can clear Use flags without changing
        /// any Info value, so a value may stay in Info while its flag is off.
        /// </summary>
        public ParagraphFrameFormattingOptions.Mask Mask
        {
            get { return this.properties.Options.Value; }
            set { this.properties.Options.Value = value; }
        }
        /// <summary>
        /// Copies the defaults into the existing objects. After Reset the flags equal the default
        /// options, so earlier assignments no longer count as set.
        /// </summary>
        public void Reset()
        {
            this.properties.Info.CopyFrom(DefaultProperties.DefaultParagraphFrameFormattingInfo);
            this.properties.Options.CopyFrom(DefaultProperties.DefaultParagraphFrameFormattingOptions);
        }
        /// <summary>
        /// Called from the constructor before the field is assigned, so it cannot go through Reset,
        /// which needs properties to exist already.
        /// </summary>
        ParagraphFrameFormattingInfo CreateDefaultParagraphFrameFormattingInfo()
        {
            ParagraphFrameFormattingInfo result = new ParagraphFrameFormattingInfo();
            result.CopyFrom(DefaultProperties.DefaultParagraphFrameFormattingInfo);
            return result;
        }
        /// <summary>
        /// Follows the same pattern as the Info copy: a fresh options object filled from
        /// DefaultParagraphFrameFormattingOptions.
        /// </summary>
        ParagraphFrameFormattingOptions CreateDefaultParagraphFrameFormattingOptions()
        {
            ParagraphFrameFormattingOptions result = new ParagraphFrameFormattingOptions();
            result.CopyFrom(DefaultProperties.DefaultParagraphFrameFormattingOptions);
            return result;
        }
    }
}
