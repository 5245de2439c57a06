/*
 * Checks whether the ribbon's application-button drop-down is a control of a given type,
 * optionally also satisfying a predicate.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon {
    internal static class RibbonControlExtensions {
        public static bool IsAppMenuAttached<TAppMenu>(this RibbonControl @this, Predicate<TAppMenu> predicate = null) where TAppMenu : Control {
            var appMenu = @this.ApplicationButtonDropDownControl as TAppMenu;
            return appMenu != null && (predicate == null || predicate(appMenu));
        }
    }
}
