/*
 * A generic query handler whose argument type is constrained to QueryEventArgs of the same result
 * type.
 */
namespace DevExpress.Utils.MVVM {
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void QueryEventHandler<TEventArgs, TResult>(object sender, TEventArgs e) where TEventArgs : QueryEventArgs<TResult>;
    public class QueryEventArgs<TResult> : System.EventArgs { }
}
