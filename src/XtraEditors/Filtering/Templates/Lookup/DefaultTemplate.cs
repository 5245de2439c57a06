/*
 * Default lookup filter template: a search box above a checked value list, with More and Fewer
 * buttons. A LookupAutoSizeHelper built over these parts supplies the height reported through
 * IXtraResizableControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraEditors.Filtering.Templates.Lookup {
    [ToolboxItem(false)]
    [Browsable(false)]
    [ComVisible(true)]
    public partial class DefaultTemplate : XtraUserControl, IXtraResizableControl {
        private readonly LookupAutoSizeHelper helper;

        public DefaultTemplate() {
            InitializeComponent();
            // Must run after InitializeComponent, since the Part_ fields stay null until the
            // designer code creates them.
            helper = new LookupAutoSizeHelper(Part_Values, Part_SearchControl, Part_MoreButton, Part_FewerButton);
        }

        /// <summary>
        /// Wired to the search control's VisibleChanged event in the designer code. It moves the
        /// table layout to account for whether the search box is shown.
        /// </summary>
        private void Part_SearchControl_VisibleChanged(object sender, EventArgs e) {
            SearchAutoSizeHelper.UpdatePartValuesPosition(tableLayoutPanel, Part_SearchControl);
        }
        protected override void OnParentBackColorChanged(EventArgs e) {
            base.OnParentBackColorChanged(e);
            LookupAutoSizeHelper.CheckParentBackColor(Part_Values);
        }
        /// <summary>
        /// Min and max report the same helper-computed height, including vertical padding. Width
        /// comes from MinimumSize, which the designer sets to 220.
        /// </summary>
        Size IXtraResizableControl.MinSize { get { return new Size(this.MinimumSize.Width, helper.GetBestHeight(this, this.Padding.Vertical)); } }
        Size IXtraResizableControl.MaxSize { get { return new Size(0, helper.GetBestHeight(this, this.Padding.Vertical)); } }
    }
}
