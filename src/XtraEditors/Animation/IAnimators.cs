namespace DevExpress.XtraEditors.Animation {
	using System.Windows.Forms;

}
