// Stand-in for the wait form's progress panel (an animated wait indicator with caption and
// description) and its animation types. It shows as an empty panel.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm {
	public class ProgressPanel : Panel {
		public int AnimationDelay { get; set; }
		public bool ShowCaption { get; set; }
		public bool ShowDescription { get; set; }
		public ContentAlignment ContentAlignment { get; set; }
		public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
	}
}
namespace DevExpress.Utils.Animation {
	public enum WaitingAnimatorType { Default }
}
