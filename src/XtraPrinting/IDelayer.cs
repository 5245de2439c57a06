/*
 * Declares Execute, which takes an Action, and a parameterless Abort.
 */
using System;
namespace DevExpress.XtraPrinting {
	public interface IDelayer {
		void Execute(Action action);
		void Abort();
	}
}
