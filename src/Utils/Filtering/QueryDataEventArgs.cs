/*
 * Generic event signature whose args type must derive from QueryDataEventArgs of the same TData,
 * and TData is limited to MetricAttributesData. The args class adds no members beyond EventArgs.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

	[ComVisible(true)]
	public delegate void QueryDataEventHandler<TEventArgs, TData>(object sender, TEventArgs e)
		where TEventArgs : QueryDataEventArgs<TData>
		where TData : MetricAttributesData;
	public class QueryDataEventArgs<TData> : System.EventArgs where TData : MetricAttributesData { }
}
