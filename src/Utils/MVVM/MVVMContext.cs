/*
 * Component whose GetViewModel returns the default value of the requested type.
 */
using System.ComponentModel;

namespace DevExpress.Utils.MVVM {
	public class MVVMContext : Component {
		public TViewModel GetViewModel<TViewModel>() {
			return default(TViewModel);
		}
	}
}
