namespace DevExpress.XtraBars.Docking {
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Drawing.Helpers;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars.Utils;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.LookAndFeel;
	using DevExpress.Skins;
}
