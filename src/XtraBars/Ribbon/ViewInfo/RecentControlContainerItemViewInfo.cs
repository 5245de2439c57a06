/*
 * Lays out a recent-list item that hosts a control container. The item spans the width it is
 * given, its height comes from the item's client height, and padding is fixed. After each layout
 * pass the hosted container is moved to the new content bounds.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Ribbon.Handler;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Drawing.Text;
using DevExpress.Utils.Text;
using DevExpress.Utils.Gesture;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using DevExpress.XtraBars.Ribbon.Accessibility;
using DevExpress.Utils.Window.Native;

namespace DevExpress.XtraBars.Ribbon.ViewInfo {
    [ComVisible(true)]
    public class RecentControlContainerItemViewInfo : RecentItemViewInfoBase {
        public RecentControlContainerItemViewInfo(RecentControlContainerItem item) : base(item) { }
        RecentControlContainerItem ContainerItem { get { return Item as RecentControlContainerItem; } }
        Size DefaultClientSize { get { return new Size(300, 50); } }

        /// <summary>
        /// Width passes through unchanged and height comes from ClientHeight, e.g. width 400 with
        /// ClientHeight 80 gives 400×80.
        /// </summary>
        protected override Size CalcBestSizeCore(int width) {
            return new Size(width, ContainerItem.ClientHeight);
        }

        protected internal override Size GetItemSize(int width) {
            return new Size( width, CalcBestSize(width).Height );
        }

        /// <summary>
        /// A fixed 5-pixel padding on each side replaces the skin padding.
        /// </summary>
        protected override System.Windows.Forms.Padding GetSkinItemPadding() {
            return new System.Windows.Forms.Padding(5, 5, 5, 5);
        }
        /// <summary>
        /// The base pass must run first so ContentBounds is current when the container is
        /// positioned.
        /// </summary>
        protected override void CalcRects() {
            base.CalcRects();
            UpdateContainerBounds();
        }
        void UpdateContainerBounds() {
            // Without a hosted container there is nothing to position.
            if (ContainerItem.ControlContainer != null) {
                ContainerItem.UpdateControlContainer(ContentBounds);
            }
        }
    }
}
