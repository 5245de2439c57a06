/*
 * Declares two internal enums that are usable only inside this assembly. The first is an image
 * position of top or center. The second is a timer state with None plus three other named members.
 */
namespace DevExpress.XtraBars.Alerter {
	using System.Windows.Forms;
	using DevExpress.XtraBars.Alerter;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Drawing.Animation;
	using DevExpress.Skins;
	using DevExpress.Utils.Internal;
	using DevExpress.XtraPrinting.Native;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraEditors;
	using DevExpress.Utils.Accessibility;
	using DevExpress.XtraEditors.Printing;
	enum AlertFormImagePosition {
		Top,
		Center
	}
	enum AlertTimerState {
		/// <summary>
		/// None is member 0, so an unassigned field of this type starts as None.
		/// </summary>
		None,
		Start,
		Live,
		Hide
	}
}
