/*
 * Declares two COM-visible option enums for alert forms. One picks the screen corner a form is
 * placed in. The other picks how it appears: by fading in, or by sliding or moving along the
 * vertical or horizontal axis.
 */
namespace DevExpress.XtraBars.Alerter {
	using System.Drawing.Design;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils;
	using DevExpress.Utils.Text;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraEditors;
	using DevExpress.XtraPrinting;
	using DevExpress.Utils.Accessibility;
	using DevExpress.XtraEditors.Printing;
	[ComVisible(true)]
	public enum AlertFormLocation {
		/// <summary>
		/// TopLeft is member 0, so it is the value of any field of this type that is never
		/// assigned.
		/// </summary>
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight
	}
	[ComVisible(true)]
	public enum AlertFormShowingEffect {
		FadeIn,
		SlideVertical,
		SlideHorizontal,
		MoveVertical,
		MoveHorizontal
	}
}
