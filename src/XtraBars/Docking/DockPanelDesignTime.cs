namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
}
