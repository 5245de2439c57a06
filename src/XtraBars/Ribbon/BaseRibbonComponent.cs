/*
 * Ties the visual effects (adorners) of ribbon-owned components to their ribbon. Each subclass
 * supplies the ribbon. The effects owner is the ribbon's merge owner when one exists, otherwise
 * the ribbon itself. Effects count as visible only when that owner exists and reports itself
 * visible.
 */
using DevExpress.Utils.Controls;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Natives;
using DevExpress.XtraBars.Ribbon.Extensions;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraBars.Ribbon.Native.Tabbed;
using DevExpress.XtraBars.Styles;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.Accessibility;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon.Customization;
using DevExpress.XtraBars.Ribbon.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Ribbon {
    [DesignTimeVisible(false), ToolboxItem(false), ComVisible(true)]
    public abstract class BaseRibbonComponent : BaseBarComponent {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract RibbonControl Ribbon { get; }
        /// <summary>
        /// Prefers MergeOwner so that effects follow the ribbon this one is merged into, and falls
        /// back to Ribbon itself when MergeOwner is null.
        /// </summary>
        protected override ISupportAdornerUIManager GetVisualEffectsOwner() {
            return Ribbon.MergeOwner ?? Ribbon;
        }
        protected override bool GetVisualEffectsVisible() {
            ISupportAdornerUIManager visualEffectsOwner = GetVisualEffectsOwner();
            return visualEffectsOwner != null && visualEffectsOwner.IsVisible;
        }
    }
}
