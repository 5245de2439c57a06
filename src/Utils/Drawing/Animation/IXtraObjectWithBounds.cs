/*
 * Object with a readable and writable AnimatedBounds rectangle, and OnEndBoundAnimation receives
 * the BoundsAnimationInfo of the bounds animation.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation
{
    [ComVisible(true)]
    public interface IXtraObjectWithBounds
    {
        Rectangle AnimatedBounds { get; set; }
        void OnEndBoundAnimation(BoundsAnimationInfo anim);
    }
}
