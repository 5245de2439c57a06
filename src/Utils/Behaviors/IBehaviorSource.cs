/*
 * Declares the disposable base interface of behavior sources, with no members.
 */
using System;

namespace DevExpress.Utils.Behaviors {
	public interface IBehaviorSource : IDisposable {
	}
}
