/*
 * A component whose items come from a stored expression that selects an IEnumerable of TItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface ISupportItemsSource<TItem> : IComponent, IDisposable {
        Expression<Func<IEnumerable<TItem>>> Selector { get; }
    }
}
