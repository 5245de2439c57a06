using System.ComponentModel;

namespace DevExpress.Utils.MVVM {
	public class MVVMContext : Component { }
}
