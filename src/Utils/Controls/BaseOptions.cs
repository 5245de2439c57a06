/*
 * An options base shown expandable in property grids; Assign and Reset do nothing, and
 * ShouldSerialize returns false.
 */
using System.ComponentModel;
namespace DevExpress.Utils.Controls {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class BaseOptions {
		public virtual void Assign(BaseOptions options) { }
		public virtual void Reset() { }
		protected internal virtual bool ShouldSerialize(IComponent owner) {
			return false;
		}
	}
}
