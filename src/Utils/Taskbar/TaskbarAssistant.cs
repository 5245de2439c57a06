/*
 * Component that exposes its protected DesignMode flag as the public IsDesignMode property.
 */
using System.ComponentModel;
namespace DevExpress.Utils.Taskbar {
	public class TaskbarAssistant : Component {
		public bool IsDesignMode {
			get { return DesignMode; }
		}
	}
}
