/*
 * Declares a panel shown as a beak form at a point beside an owner control, with its options
 * objects and open state. It also declares the popup controllers consulted about closing on mouse
 * movement.
 */
namespace DevExpress.Utils {
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    /// <summary>
    /// The designer type converter is named by an assembly-qualified string, so it is resolved by
    /// name rather than by a compile-time reference.
    /// </summary>
    [ComVisible(true)]
    [TypeConverter("DevExpress.Utils.Design.FlyoutPanelTypeConverter, DevExpress.Design.v18.1, Version=18.1.12.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public interface IFlyoutPanel {
        void ShowBeakForm(Point loc, bool immediate, Control ownerControl);
        /// <summary>
        /// Same as the three-argument form, plus an offset point and a controller consulted about
        /// closing.
        /// </summary>
        void ShowBeakForm(Point loc, bool immediate, Control ownerControl, Point offset, IFlyoutPanelPopupController controller);
        void HideBeakForm(bool immediate);
        bool IsPopupOpen { get; }
        FlyoutPanelOptions Options { get; }
        BeakPanelOptions OptionsBeakPanel { get; }
    }

    [ComVisible(true)]
    public interface IFlyoutPanelPopupController {
        /// <summary>
        /// Gets the popup form bounds and the pointer position and answers with a bool.
        /// </summary>
        bool AllowCloseOnMouseMove(Rectangle formBounds, Point pt);
    }

    [ComVisible(true)]
    public interface IFlyoutPanelPopupControllerEx : IFlyoutPanelPopupController {
        /// <summary>
        /// The extended controller also accepts a context object.
        /// </summary>
        void SetContext(FlyoutPanelPopupControllerContext context);
    }
}
