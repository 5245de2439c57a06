/*
 * Declares COM-visible handler delegates for layout, property-cancel, tooltip-controller,
 * hyperlink and thumbnail events. A second block in the Animation namespace adds delegates for
 * transition start, transition end and custom transitions. Most follow the sender-and-args shape,
 * but one hands back its result through an out parameter.
 */
namespace DevExpress.Utils {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void LayoutAllowEventHandler (object sender, LayoutAllowEventArgs e);
    [ComVisible(true)]
    public delegate void LayoutUpgradeEventHandler (object sender, LayoutUpgradeEventArgs e);
    [ComVisible(true)]
    public delegate void PropertyCancelEventHandler (object sender, PropertyCancelEventArgs ea);
    [ComVisible(true)]
    public delegate void ToolTipControllerBeforeShowEventHandler (object sender, ToolTipControllerShowEventArgs e);
    [ComVisible(true)]
    public delegate void ToolTipControllerCustomDrawEventHandler (object sender, ToolTipControllerCustomDrawEventArgs e);

    [ComVisible(true)]
    public delegate void ToolTipControllerCalcSizeEventHandler (object sender, ToolTipControllerCalcSizeEventArgs e);
        [ComVisible(true)]
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler (object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
    [ComVisible(true)]
    public delegate void OpenHyperlinkEventHandler (object sender, OpenHyperlinkEventArgs e);
    [ComVisible(true)]
    public delegate void ThumbnailImageEventHandler (object sender, ThumbnailImageEventArgs e);

    /// <summary>
    /// The alignment comes back through an out parameter. On a multicast subscription the caller
    /// sees only the value written by the last handler invoked, and each handler must assign it
    /// before returning.
    /// </summary>
    [ComVisible(true)]
    public delegate void ViewStyleGetDefaultHorzAlignment(object sender, out HorzAlignment align);

}

namespace DevExpress.Utils.Animation {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The sender is typed as the ITransition itself rather than object. CancelEventArgs lets a
    /// handler set Cancel before the transition begins.
    /// </summary>
    [ComVisible(true)]
    public delegate void BeforeTransitionStartsEventHandler(ITransition transition, CancelEventArgs e);
    [ComVisible(true)]
    public delegate void AfterTransitionEndsEventHandler(ITransition transition, EventArgs e);
    [ComVisible(true)]
    public delegate void CustomTransitionEventHandler(ITransition transition, CustomTransitionEventArgs e);
}
