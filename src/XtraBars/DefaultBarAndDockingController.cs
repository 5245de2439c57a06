/*
 * Places the shared, static BarAndDockingController.Default on a form as a designer component, so
 * its settings can be edited at design time. The component keeps no state of its own. Every
 * instance exposes the same controller, so settings made through any instance affect the single
 * default controller.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Accessibility;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.NavPane;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Internal;
using DevExpress.Utils.Svg; 
using System.Runtime.InteropServices; 

namespace DevExpress.XtraBars {
    [DesignerCategory("Component"), DXToolboxItem(true)]
    [Description("Allows you to customize the application-scope display and behavior settings for controls and components included in the XtraBars library - bars, dock panels, Ribbon controls, App UI Manager (DocumentManager) and tabbed windows (XtraTabbedMdiManager)."),
     ToolboxTabName("DX.18.1: Navigation & Layout"),
     ToolboxBitmap(typeof(DevExpress.XtraBars.ToolboxIcons.ToolboxIconsRootNS), "DefaultBarAndDockingController")]
    [ComVisible(true)]
    public class DefaultBarAndDockingController : Component {
        public DefaultBarAndDockingController() { }
        /// <summary>
        /// The component is added to the container only when one is supplied; with null it stays
        /// unparented.
        /// </summary>
        public DefaultBarAndDockingController(IContainer container) : this() {
            if(container != null) container.Add(this);
        }
        /// <summary>
        /// Content serialization makes the designer write out the shared controller's properties
        /// rather than a reference, since the property has no setter.
        /// </summary>
        [DXCategory("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DevExpressXtraBarsLocalizedDescription("DefaultBarAndDockingControllerController")]
        public BarAndDockingController Controller {
            get { return BarAndDockingController.Default; }
        }
    }
}
