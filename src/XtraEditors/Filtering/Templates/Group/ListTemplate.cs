/*
 * Hosts a checked list of group values that fills the control. It reports to a resizable layout a
 * height fitted to the list's rows, capped at ten rows, and gives that same height as both the
 * minimum and the maximum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Filtering.Templates.Group {
    [ToolboxItem(false), Browsable(false), ComVisible(true)]
    public class ListTemplate : XtraUserControl, IXtraResizableControl {
        protected const int MaxRowCount = 10;
        protected const int BorderWidth = 1;
        #region Designer
        IContainer components;
        Controls.FilterGroupValuesControl Part_GroupValues;
        void InitializeComponent() {
            this.Part_GroupValues = new DevExpress.XtraEditors.Filtering.Controls.FilterGroupValuesControl();
            ((System.ComponentModel.ISupportInitialize)(this.Part_GroupValues)).BeginInit();
            this.SuspendLayout();
            this.Part_GroupValues.CheckOnClick = true;
            this.Part_GroupValues.Cursor = System.Windows.Forms.Cursors.Default;
            this.Part_GroupValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Part_GroupValues.Location = new System.Drawing.Point(0, 0);
            this.Part_GroupValues.Margin = new System.Windows.Forms.Padding(0);
            this.Part_GroupValues.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.Part_GroupValues.ShowFocusRect = false;
            this.Part_GroupValues.Name = "Part_GroupValues";
            this.Part_GroupValues.Size = new System.Drawing.Size(220, 95);
            this.Part_GroupValues.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Part_GroupValues);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(220, 0);
            this.Name = "ListTemplate";
            this.Size = new System.Drawing.Size(220, 140);
            ((System.ComponentModel.ISupportInitialize)(this.Part_GroupValues)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Init
        public ListTemplate() {
            this.InitializeComponent();
        }
        #endregion

        #region IXtraResizableControl Members
        Size IXtraResizableControl.MinSize {
            get {
                // The width is the designer's 220-pixel MinimumSize; the height is the list's
                // outer bounds plus the vertical padding.
                return new Size(MinimumSize.Width, CalcListBoxHeight(Part_GroupValues) + Padding.Vertical);
            }
        }
        Size IXtraResizableControl.MaxSize {
            get {
                return new Size(0,CalcListBoxHeight(Part_GroupValues) + Padding.Vertical);
            }
        }
        static int CalcListBoxHeight(CheckedListBoxControl list) {
            // Example: an item height of 18 with 25 items gives min(180, 450) = 180; with no
            // items, one row of 18 is still reserved.
            var count = Math.Min(list.ViewInfo.ItemHeight * MaxRowCount, list.ViewInfo.ItemHeight * (list.ItemCount > 0 ? list.ItemCount : 1));
            var borderArgs = new BorderObjectInfoArgs(null, new Rectangle(0, 0, list.ViewInfo.BestColumnWidth, count), null);
            // The border painter grows the client rectangle to its outer bounds, so the result
            // includes the list's border.
            return list.ViewInfo.BorderPainter.CalcBoundsByClientRectangle(borderArgs).Height;
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
