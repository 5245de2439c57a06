/*
 * Alert form that creates its own UserLookAndFeel bound to itself, holds a view info object, and
 * closes through CloseForm.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars.Alerter {
	[ComVisible(true)]
	public class AlertFormCore : Form {
		AlertFormViewInfo viewInfo = new AlertFormViewInfo();
		public AlertFormCore() {
			LookAndFeel = new UserLookAndFeel(this);
		}
		public UserLookAndFeel LookAndFeel { get; private set; }
		public AlertFormViewInfo ViewInfo { get { return viewInfo; } }
		public bool Pin { get; set; }
		public void CloseForm() {
			Close();
		}
	}
}
