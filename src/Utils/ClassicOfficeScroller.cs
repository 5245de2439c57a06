namespace DevExpress.Utils 
{
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
}
