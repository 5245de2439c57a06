namespace DevExpress.XtraBars.Docking2010.Views.Widget {
	using System.Windows.Forms;
	using DevExpress.Skins;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraBars.Docking2010.Helpers;
	using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
	using DevExpress.Utils;
	using DevExpress.Utils.Gesture;
}
