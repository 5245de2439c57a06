/*
 * Has the same sender-and-args shape as FilterCriteriaChangedEventHandler but carries
 * FilterCiteriaChangedEventArgs. It is marked Obsolete and hidden from IntelliSense and the
 * property grid.
 */
namespace DevExpress.Utils.Filtering
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Obsolete]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [ComVisible(true)]
    public delegate void FilterCiteriaChangedEventHandler(object sender, FilterCiteriaChangedEventArgs e);
}
