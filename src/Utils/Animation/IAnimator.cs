/*
 * Defines a disposable animator. Callers read AnimationInProgress, draw into a bounds rectangle
 * through a GraphicsCache, and subscribe to its Invalidate event.
 */
using DevExpress.Utils.Drawing;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Animation {
    using System;
    using System.Drawing;

    [ComVisible(true)]
    public interface IAnimator : IDisposable {
        bool AnimationInProgress { get; }
        void DrawAnimatedItem(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds);
        event EventHandler Invalidate;
    }
}
