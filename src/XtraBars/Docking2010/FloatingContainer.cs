/*
 * Declares a COM-visible handler delegate for custom background drawing. It takes the sender and a
 * CustomDrawBackgroundEventArgs.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Drawing;
	using DevExpress.Skins.XtraForm;
	using DevExpress.XtraEditors;
	using DevExpress.Utils.Animation;
	using DevExpress.XtraBars.Docking2010.Styles;
	using DevExpress.Utils;
	[ComVisible(true)]
	public delegate void CustomDrawBackgroundEventHandler(object sender, CustomDrawBackgroundEventArgs e);
}
