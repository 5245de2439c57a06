/*
 * Supplies a read-only integer duration for value-change animations.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public interface IValueChangeAnimationDurationProvider {
        int ValueChangeAnimationDuration { get; }
    }
}
