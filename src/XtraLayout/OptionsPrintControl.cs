using DevExpress.Utils;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// The layout control's print appearances, the outermost layer under the items' and groups'.
	/// </summary>
	public class OptionsPrintControl : BaseOptions {
		readonly AppearanceObject appearanceItemCaption = PrintAppearanceCreator.ItemCaptionAppearance();
		readonly AppearanceObject appearanceGroupCaption = PrintAppearanceCreator.GroupCaptionAppearance();
		public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
		public AppearanceObject AppearanceGroupCaption { get { return appearanceGroupCaption; } }
	}
}
