/*
 * Declares COM-visible button types: handler delegates for base and plain button events, where a
 * button's image goes relative to its text, and whether a button pushes or checks.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Drawing;
	using DevExpress.Skins;
	using DevExpress.Skins.XtraForm;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraBars.Docking2010.Drawing;
	using DevExpress.Utils.Animation;
	using DevExpress.Utils;
	using DevExpress.Utils.Accessibility;
	[ComVisible(true)]
	public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
	[ComVisible(true)]
	public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
	/// <summary>
	/// Default is 0, so an unassigned field picks neither BeforeText nor AfterText by name.
	/// </summary>
	[ComVisible(true)]
	public enum HorizontalImageLocation { 
		Default,
		BeforeText,
		AfterText
	}
	[ComVisible(true)]
	public enum ButtonStyle {
		PushButton,
		CheckButton
	}
}
