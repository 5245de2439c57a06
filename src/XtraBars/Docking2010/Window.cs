namespace DevExpress.XtraBars.Docking2010 {
	using DevExpress.Skins.XtraForm;
	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using System.Windows.Forms;
	using DevExpress.XtraBars.Docking2010.Views;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.Utils.Design;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.XtraBars.Docking2010.Helpers;
	using DevExpress.XtraBars.Docking2010.Commands;
	using DevExpress.XtraBars.Docking2010.Base;
	using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
}
