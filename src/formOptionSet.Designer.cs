namespace MISAFEN {
    partial class formOptionSet {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOptionSet));
            this.grbOption1 = new System.Windows.Forms.GroupBox();
            this.clbOption1 = new System.Windows.Forms.CheckedListBox();
            this.grbOption2 = new System.Windows.Forms.GroupBox();
            this.clbOption2 = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbOption1.SuspendLayout();
            this.grbOption2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbOption1
            // 
            this.grbOption1.Controls.Add(this.clbOption1);
            resources.ApplyResources(this.grbOption1, "grbOption1");
            this.grbOption1.Name = "grbOption1";
            this.grbOption1.TabStop = false;
            // 
            // clbOption1
            // 
            this.clbOption1.CheckOnClick = true;
            this.clbOption1.FormattingEnabled = true;
            this.clbOption1.Items.AddRange(new object[] {
            resources.GetString("clbOption1.Items"),
            resources.GetString("clbOption1.Items1"),
            resources.GetString("clbOption1.Items2"),
            resources.GetString("clbOption1.Items3"),
            resources.GetString("clbOption1.Items4"),
            resources.GetString("clbOption1.Items5"),
            resources.GetString("clbOption1.Items6"),
            resources.GetString("clbOption1.Items7"),
            resources.GetString("clbOption1.Items8"),
            resources.GetString("clbOption1.Items9"),
            resources.GetString("clbOption1.Items10"),
            resources.GetString("clbOption1.Items11"),
            resources.GetString("clbOption1.Items12"),
            resources.GetString("clbOption1.Items13"),
            resources.GetString("clbOption1.Items14"),
            resources.GetString("clbOption1.Items15")});
            resources.ApplyResources(this.clbOption1, "clbOption1");
            this.clbOption1.Name = "clbOption1";
            // 
            // grbOption2
            // 
            this.grbOption2.Controls.Add(this.clbOption2);
            resources.ApplyResources(this.grbOption2, "grbOption2");
            this.grbOption2.Name = "grbOption2";
            this.grbOption2.TabStop = false;
            // 
            // clbOption2
            // 
            this.clbOption2.CheckOnClick = true;
            this.clbOption2.FormattingEnabled = true;
            this.clbOption2.Items.AddRange(new object[] {
            resources.GetString("clbOption2.Items"),
            resources.GetString("clbOption2.Items1"),
            resources.GetString("clbOption2.Items2"),
            resources.GetString("clbOption2.Items3"),
            resources.GetString("clbOption2.Items4"),
            resources.GetString("clbOption2.Items5"),
            resources.GetString("clbOption2.Items6"),
            resources.GetString("clbOption2.Items7"),
            resources.GetString("clbOption2.Items8"),
            resources.GetString("clbOption2.Items9"),
            resources.GetString("clbOption2.Items10"),
            resources.GetString("clbOption2.Items11"),
            resources.GetString("clbOption2.Items12"),
            resources.GetString("clbOption2.Items13"),
            resources.GetString("clbOption2.Items14"),
            resources.GetString("clbOption2.Items15")});
            resources.ApplyResources(this.clbOption2, "clbOption2");
            this.clbOption2.Name = "clbOption2";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // formOptionSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbOption2);
            this.Controls.Add(this.grbOption1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOptionSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formOptionSet_Load);
            this.grbOption1.ResumeLayout(false);
            this.grbOption2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox grbOption1;
        internal System.Windows.Forms.CheckedListBox clbOption1;
        internal System.Windows.Forms.GroupBox grbOption2;
        internal System.Windows.Forms.CheckedListBox clbOption2;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
