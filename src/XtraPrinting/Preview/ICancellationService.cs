/*
 * Exposes a cancellation token source together with a resetting flag, and raises StateChanged so
 * listeners can react when that state changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native.Utils;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;
using System.Security.Permissions;
namespace DevExpress.XtraPrinting.Preview {
	[ComVisible(true)]
	public interface ICancellationService {
		bool IsResetting { get; }
		CancellationTokenSource TokenSource { get; }
		event EventHandler StateChanged;
	}
}
