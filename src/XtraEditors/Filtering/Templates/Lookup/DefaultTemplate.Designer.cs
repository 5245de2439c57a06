namespace DevExpress.XtraEditors.Filtering.Templates.Lookup {
    partial class DefaultTemplate {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.CheckedListBoxControl Part_Values;
        private DevExpress.XtraEditors.SimpleButton Part_MoreButton;
        private DevExpress.XtraEditors.SimpleButton Part_FewerButton;
        private DevExpress.XtraEditors.SearchControl Part_SearchControl;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Part_Values = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Part_FewerButton = new DevExpress.XtraEditors.SimpleButton();
            this.Part_MoreButton = new DevExpress.XtraEditors.SimpleButton();
            this.Part_SearchControl = new DevExpress.XtraEditors.SearchControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Part_Values)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Part_SearchControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); ;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel.Controls.Add(this.Part_Values, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.Part_FewerButton, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.Part_MoreButton, 0, 1);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(220, 121);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // Part_Values
            // 
            this.Part_Values.CheckOnClick = true;
            this.tableLayoutPanel.SetColumnSpan(this.Part_Values, 2);
            this.Part_Values.Cursor = System.Windows.Forms.Cursors.Default;
            this.Part_Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Part_Values.Location = new System.Drawing.Point(0, 0);
            this.Part_Values.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Part_Values.MultiColumn = true;
            this.Part_Values.Name = "Part_Values";
            this.Part_Values.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.Part_Values.ShowFocusRect = false;
            this.Part_Values.Size = new System.Drawing.Size(220, 95);
            this.Part_Values.TabIndex = 0;
            // 
            // Part_FewerButton
            // 
            this.Part_FewerButton.AutoSize = true;
            this.Part_FewerButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Part_FewerButton.Location = new System.Drawing.Point(77, 99);
            this.Part_FewerButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Part_FewerButton.Name = "Part_FewerButton";
            this.Part_FewerButton.Size = new System.Drawing.Size(143, 22);
            this.Part_FewerButton.TabIndex = 2;
            this.Part_FewerButton.Text = "Fewer...";
            // 
            // Part_MoreButton
            // 
            this.Part_MoreButton.AutoSize = true;
            this.Part_MoreButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Part_MoreButton.Location = new System.Drawing.Point(0, 99);
            this.Part_MoreButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Part_MoreButton.Name = "Part_MoreButton";
            this.Part_MoreButton.Size = new System.Drawing.Size(77, 22);
            this.Part_MoreButton.TabIndex = 1;
            this.Part_MoreButton.Text = "More...";
            // 
            // Part_SearchControl
            // 
            this.Part_SearchControl.Client = this.Part_Values;
            this.Part_SearchControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Part_SearchControl.Location = new System.Drawing.Point(0, 0);
            this.Part_SearchControl.Margin = new System.Windows.Forms.Padding(0);
            this.Part_SearchControl.Name = "Part_SearchControl";
            this.Part_SearchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.Part_SearchControl.Properties.Client = this.Part_Values;
            this.Part_SearchControl.Properties.EditValueChangedDelay = 250;
            this.Part_SearchControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.Part_SearchControl.Size = new System.Drawing.Size(220, 20);
            this.Part_SearchControl.TabIndex = 3;
            this.Part_SearchControl.VisibleChanged += new System.EventHandler(this.Part_SearchControl_VisibleChanged);
            // 
            // DefaultTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Part_SearchControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(220, 0);
            this.Name = "DefaultTemplate";
            this.Size = new System.Drawing.Size(220, 140);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Part_Values)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Part_SearchControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
