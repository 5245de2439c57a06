/*
 * Generic handler whose args must be QueryFilterCriteriaEventArgs or a subclass. That base args
 * class adds nothing to EventArgs.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

	[ComVisible(true)]
	public delegate void QueryFilterCriteriaEventHandler<TEventArgs>(object sender, TEventArgs e)
		where TEventArgs : QueryFilterCriteriaEventArgs;
	public class QueryFilterCriteriaEventArgs : System.EventArgs { }
}
