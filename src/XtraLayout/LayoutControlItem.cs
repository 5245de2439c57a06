/*
 * Defines the layout item that hosts a control and stores its alignment, size limits, text
 * alignment mode, image and print options and table placement. It also defines the table placement
 * options type. The option objects are created once in the constructor: the image and print
 * options receive this item, while the table options stand alone. Nothing here moves, sizes or
 * parents Control; the item only stores values for other code to read.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// An item that places a control with a caption.
	/// </summary>
	public class LayoutControlItem : BaseLayoutItem {
		LayoutControlItemImageOptions imageOptions;
		OptionsPrintItem optionsPrint;
		OptionsTableLayoutItem optionsTableLayoutItem;
		bool contentVisible = true, enabled = true;
		DefaultBoolean highlightFocusedItem = DefaultBoolean.Default;
		ContentAlignment controlAlignment = ContentAlignment.TopLeft;
		SizeConstraintsType sizeConstraintsType = SizeConstraintsType.Default;
		TextAlignModeItem textAlignMode = TextAlignModeItem.UseParentOptions;
		public LayoutControlItem() {
			this.imageOptions = new LayoutControlItemImageOptions(this);
			this.optionsPrint = new OptionsPrintItem(this);
			this.optionsTableLayoutItem = new OptionsTableLayoutItem();
		}
		/// <summary>
		/// Plain auto-property; assigning a control does not parent it, attach it to the owner or
		/// trigger a layout update.
		/// </summary>
		public Control Control { get; set; }
		public bool ContentVisible { get { return contentVisible; } set { contentVisible = value; } }
		public DefaultBoolean HighlightFocusedItem { get { return highlightFocusedItem; } set { highlightFocusedItem = value; } }
		public ContentAlignment ControlAlignment { get { return controlAlignment; } set { controlAlignment = value; } }
		/// <summary>
		/// Both size limits default to Size.Empty, that is 0x0, until set.
		/// </summary>
		public Size ControlMaxSize { get; set; }
		public Size ControlMinSize { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; } }
		public SizeConstraintsType SizeConstraintsType { get { return sizeConstraintsType; } set { sizeConstraintsType = value; } }
		public TextAlignModeItem TextAlignMode { get { return textAlignMode; } set { textAlignMode = value; } }
		public LayoutControlItemImageOptions ImageOptions { get { return imageOptions; } }
		public OptionsPrintItem OptionsPrint { get { return optionsPrint; } }
		public OptionsTableLayoutItem OptionsTableLayoutItem { get { return optionsTableLayoutItem; } }
		/// <summary>
		/// The image list that ImageOptions.ImageIndex picks from.
		/// </summary>
		public object Images { get; set; }
	}
	public class OptionsTableLayoutItem {
		/// <summary>
		/// Spans start at 1 and indices at 0; the setters store any value, including zero or
		/// negative spans.
		/// </summary>
		int rowSpan = 1, columnSpan = 1;
		public int RowSpan { get { return rowSpan; } set { rowSpan = value; } }
		public int ColumnSpan { get { return columnSpan; } set { columnSpan = value; } }
		public int RowIndex { get; set; }
		public int ColumnIndex { get; set; }
	}
}
