/*
 * Base for command contexts that keep the component they act on; derived classes create owners for
 * bar items and build components through a parameterless constructor.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Utils {
	[ComVisible(true)]
	public abstract class BarCommandContextBase {
		IComponent component;
		protected BarCommandContextBase(IComponent component) {
			this.component = component;
		}
		public IComponent Component { get { return component; } }
		protected abstract void CreateOwner(BarItem barItem, string category);
		protected T CreateComponent<T>() where T : IComponent, new() {
			return new T();
		}
	}
}
