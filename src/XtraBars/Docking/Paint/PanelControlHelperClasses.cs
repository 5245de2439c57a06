/*
 * Declares two COM-visible painting enums. The first is a caption button status, split into active
 * and inactive forms for window and application buttons. The second is an edge style.
 */
namespace DevExpress.XtraBars.Docking.Paint {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils;
	using DevExpress.Utils.Drawing;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraEditors;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.Utils.Drawing.Helpers;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraPrinting.Graphics;
	using DevExpress.Utils.Menu;
	using DevExpress.Utils.Text.Internal;
	using DevExpress.XtraBars.Utils;
	using DevExpress.Utils.Text;
	using DevExpress.Utils.Gesture;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraBars.Docking2010;
	using DevExpress.XtraBars.Docking.Commands;
	using DevExpress.Utils.Imaging;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon.ViewInfo;
	[ComVisible(true)]
	public enum CaptionButtonStatus { ActiveWindowButton, InactiveWindowButton, ActiveApplicationButton, InactiveApplicationButton }
	/// <summary>
	/// Raised and sunken edges each have inner and outer forms, giving six members with Standard as
	/// the zero default.
	/// </summary>
	[ComVisible(true)]
	public enum EdgesType { Standard, Flat, RaisedInner, RaisedOuter, SunkenInner, SunkenOuter }
}
