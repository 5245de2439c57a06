namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars.Docking2010;
	using DevExpress.XtraBars.Docking2010.Views;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Utils.Design;
}
