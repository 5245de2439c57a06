namespace DevExpress.XtraEditors.Filtering.Templates.DateTimeRange
{
    using System.Windows.Forms;


    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Browsable(false)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class RangeTemplate : XtraUserControl, DevExpress.Utils.Controls.IXtraResizableControl {
        private System.ComponentModel.IContainer components;

        public RangeTemplate() {
            InitializeComponent();

            Part_FromValue.Properties.BeginUpdate();
            Part_FromValue.Properties.Buttons.Clear();
            Part_FromValue.Properties.Buttons.Add(new DevExpress.XtraEditors.Repository.CalendarButton());
            Part_FromValue.Properties.EndUpdate();

            Part_ToValue.Properties.BeginUpdate();
            Part_ToValue.Properties.Buttons.Clear();
            Part_ToValue.Properties.Buttons.Add(new DevExpress.XtraEditors.Repository.CalendarButton());
            Part_ToValue.Properties.EndUpdate();
        }

        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MinSize {
            get { return MinimumSize; }
        }

        System.Drawing.Size DevExpress.Utils.Controls.IXtraResizableControl.MaxSize {
            get { return MaximumSize; }
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DateEdit Part_FromValue;
        private DateEdit Part_ToValue;
        private LabelControl Part_FromLabel;
        private LabelControl Part_ToLabel;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Part_FromValue = new DevExpress.XtraEditors.DateEdit();
            Part_ToValue = new DevExpress.XtraEditors.DateEdit();
            Part_FromLabel = new DevExpress.XtraEditors.LabelControl();
            Part_ToLabel = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Part_FromValue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Part_FromValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Part_ToValue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Part_ToValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            tableLayoutPanel.Controls.Add(Part_FromValue, 1, 0);
            tableLayoutPanel.Controls.Add(Part_ToValue, 1, 1);
            tableLayoutPanel.Controls.Add(Part_FromLabel, 0, 0);
            tableLayoutPanel.Controls.Add(Part_ToLabel, 0, 1);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.Size = new System.Drawing.Size(220, 45);
            tableLayoutPanel.TabIndex = 3;
            // 
            // Part_FromValue
            // 
            Part_FromValue.Dock = System.Windows.Forms.DockStyle.Fill;
            Part_FromValue.EditValue = null;
            Part_FromValue.Location = new System.Drawing.Point(72, 0);
            Part_FromValue.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            Part_FromValue.Name = "Part_FromValue";
            Part_FromValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Part_FromValue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Part_FromValue.Properties.DisplayFormat.FormatString = "";
            Part_FromValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Part_FromValue.Properties.EditFormat.FormatString = "";
            Part_FromValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Part_FromValue.Properties.EditValueChangedDelay = 250;
            Part_FromValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            Part_FromValue.Properties.Mask.EditMask = "";
            Part_FromValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Part_FromValue.Size = new System.Drawing.Size(148, 20);
            Part_FromValue.TabIndex = 2;
            // 
            // Part_ToValue
            // 
            Part_ToValue.Dock = System.Windows.Forms.DockStyle.Fill;
            Part_ToValue.EditValue = null;
            Part_ToValue.Location = new System.Drawing.Point(72, 24);
            Part_ToValue.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            Part_ToValue.Name = "Part_ToValue";
            Part_ToValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Part_ToValue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Part_ToValue.Properties.DisplayFormat.FormatString = "";
            Part_ToValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Part_ToValue.Properties.EditFormat.FormatString = "";
            Part_ToValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Part_ToValue.Properties.EditValueChangedDelay = 250;
            Part_ToValue.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            Part_ToValue.Properties.Mask.EditMask = "";
            Part_ToValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Part_ToValue.Size = new System.Drawing.Size(148, 20);
            Part_ToValue.TabIndex = 3;
            // 
            // Part_FromLabel
            // 
            Part_FromLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            Part_FromLabel.Location = new System.Drawing.Point(0, 3);
            Part_FromLabel.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            Part_FromLabel.Name = "Part_FromLabel";
            Part_FromLabel.Size = new System.Drawing.Size(24, 13);
            Part_FromLabel.TabIndex = 6;
            Part_FromLabel.Text = "From";
            // 
            // Part_ToLabel
            // 
            Part_ToLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            Part_ToLabel.Location = new System.Drawing.Point(0, 27);
            Part_ToLabel.Margin = new System.Windows.Forms.Padding(0, 5, 2, 0);
            Part_ToLabel.Name = "Part_ToLabel";
            Part_ToLabel.Size = new System.Drawing.Size(12, 13);
            Part_ToLabel.TabIndex = 7;
            Part_ToLabel.Text = "To";
            // 
            // RangeTemplate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            MaximumSize = new System.Drawing.Size(0, 45);
            MinimumSize = new System.Drawing.Size(220, 45);
            Name = "RangeTemplate";
            Size = new System.Drawing.Size(220, 45);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Part_FromValue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Part_FromValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Part_ToValue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Part_ToValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
