/*
 * Holds the item links of a single ribbon page group, takes its ribbon from that group and reports
 * every change in the link list back to the group. It acts as its own owner, uses the ribbon's key
 * tip manager and takes its enabled state from the group.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Operations;
using DevExpress.Utils.Drawing;
using System.Runtime.InteropServices;
namespace DevExpress.XtraBars.Ribbon {
    [DesignerSerializer("DevExpress.XtraBars.Design.Serialization.RibbonItemLinksSerializer, DevExpress.XtraBars.v18.1.Design",
    "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
    [ComVisible(true)]
    public class RibbonPageGroupItemLinkCollection : BaseRibbonItemLinkCollection, IHasRibbonKeyTipManager, BarLinksHolder {
        RibbonPageGroup pageGroup;
        public RibbonPageGroupItemLinkCollection(RibbonPageGroup pageGroup) {
            this.pageGroup = pageGroup;
        }
        protected internal override object Owner {
            get {
                return this;
            }
        }
        public RibbonPageGroup PageGroup {
            get { return pageGroup; }
        }
        public override RibbonControl Ribbon {
            get {
                return PageGroup.Ribbon;
            }
        }
        protected override void OnCollectionChanged(CollectionChangeEventArgs e) {
            base.OnCollectionChanged(e);
            PageGroup.OnLinksChanged(e);
        }
        #region IHasRibbonKeyTipManager Members
        RibbonBaseKeyTipManager IHasRibbonKeyTipManager.KeyTipManager { get { return Ribbon.KeyTipManager; } }
        #endregion
        /// <summary>
        /// Counts as merged when the ribbon is merged or has a merged ribbon and this group is
        /// listed in its page's MergedGroups. For example, a group whose page is not null but whose
        /// group is missing from MergedGroups falls through to the base rule.
        /// </summary>
        protected internal override bool IsMergedState {
            get {
                if(Ribbon != null && 
                    (Ribbon.IsMerged || Ribbon.MergedRibbon != null) && PageGroup.Page != null && PageGroup.Page.MergedGroups.Contains(PageGroup))
                    return true;
                return base.IsMergedState;
            }
        }

        bool BarLinksHolder.Enabled {
            get { return PageGroup.Enabled; }
        }
    }
}
