using System;
using DevExpress.Utils.Behaviors.Common;

namespace DevExpress.XtraEditors.Behaviors {
	/// <summary>
	/// The magnifier's source for a color editor.
	/// </summary>
	public abstract class MagnifierBehaviorSourceForColorEditBase : IMagnifierBehaviorSource {
		protected ColorEdit source;
		protected MagnifierBehaviorSourceForColorEditBase(ColorEdit source) {
			this.source = source;
		}
		void IDisposable.Dispose() {
			source = null;
		}
	}
}
