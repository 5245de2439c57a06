/*
 * Wait-indicator contract: Show displays an indicator with a description and returns an object,
 * and Hide takes an object and returns a bool outcome.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native.Utils;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;
using System.Security.Permissions;
namespace DevExpress.XtraPrinting.Preview {
	[ComVisible(true)]
	public interface IWaitIndicator
	{
		object Show(string description);
		bool Hide(object result);
	}
}
