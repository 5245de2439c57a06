/*
 * Service contract whose one method carries out the service's action on request.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraPrinting.Preview
{
	[ComVisible(true)]
	public interface IBackgroundService
	{
		void PerformAction();
	}  
}
