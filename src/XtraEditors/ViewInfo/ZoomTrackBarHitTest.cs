/*
 * Hit-test parts: none, the zoom-in and zoom-out buttons, and the thumb.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum ZoomTrackBarHitTest { None, ZoomInButton, ZoomOutButton, ZoomThumb }
}
