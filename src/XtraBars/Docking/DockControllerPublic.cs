namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.Utils.Host;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Utils.Design;
}
