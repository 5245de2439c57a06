namespace DevExpress.XtraEditors.Filtering.Templates.DateTimeRange
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Filtering.Controls;
    
    
    
    [ToolboxItem(false)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.ComponentModel.Browsable(false)]
    public class PickerTemplate : XtraUserControl, DevExpress.Utils.Controls.IXtraResizableControl {
        private readonly TreeAutoSizeHelper helper;
        private System.ComponentModel.IContainer components;
        private SearchControl Part_SearchControl;
        private FilterTreeControl Part_Values;

        public PickerTemplate() {
            InitializeComponent();
            helper = new TreeAutoSizeHelper(Part_Values, Part_SearchControl);
        }

        private void Part_SearchControl_VisibleChanged(object sender, System.EventArgs e) {
            SearchAutoSizeHelper.UpdatePartValuesPosition(Part_Values, Part_SearchControl);
        }

        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MinSize {
            get { return new System.Drawing.Size(MinimumSize.Width, helper.GetBestHeight(this, Padding.Vertical)); }
        }

        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MaxSize {
            get { return new System.Drawing.Size(MaximumSize.Width, helper.GetBestHeight(this, Padding.Vertical)); }
        }

        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            Part_SearchControl = new SearchControl();
            Part_Values = new FilterTreeControl();
            ((System.ComponentModel.ISupportInitialize)(Part_SearchControl.Properties)).BeginInit();
            SuspendLayout();
            // 
            // Part_SearchControl
            // 
            Part_SearchControl.Client = Part_Values;
            Part_SearchControl.Dock = System.Windows.Forms.DockStyle.Top;
            Part_SearchControl.Location = new System.Drawing.Point(0, 0);
            Part_SearchControl.Margin = new System.Windows.Forms.Padding(0);
            Part_SearchControl.Name = "Part_SearchControl";
            Part_SearchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            Part_SearchControl.Properties.Client = Part_Values;
            Part_SearchControl.Properties.EditValueChangedDelay = 250;
            Part_SearchControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            Part_SearchControl.Size = new System.Drawing.Size(220, 20);
            Part_SearchControl.TabIndex = 0;
            Part_SearchControl.VisibleChanged += new System.EventHandler(Part_SearchControl_VisibleChanged);
            // 
            // Part_Values
            // 
            Part_Values.AllowSkinning = true;
            Part_Values.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            Part_Values.BackColor = System.Drawing.Color.White;
            Part_Values.CheckBoxes = true;
            Part_Values.Location = new System.Drawing.Point(0, 19);
            Part_Values.Margin = new System.Windows.Forms.Padding(0);
            Part_Values.Name = "Part_Values";
            Part_Values.SelectionMode = DevExpress.Utils.Design.DXTreeSelectionMode.MultiSelectChildrenSameBranch;
            Part_Values.Size = new System.Drawing.Size(220, 125);
            Part_Values.TabIndex = 2;
            // 
            // PickerTemplate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Part_SearchControl);
            Controls.Add(Part_Values);
            MinimumSize = new System.Drawing.Size(220, 0);
            Name = "PickerTemplate";
            Size = new System.Drawing.Size(220, 144);
            ((System.ComponentModel.ISupportInitialize)(Part_SearchControl.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
