namespace MISAFEN {
    partial class formSettingDisp {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSettingDisp));
            this.lblCurrentName = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblNewName = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.txtHour = new System.Windows.Forms.TextBox();
            this.lblColon = new System.Windows.Forms.Label();
            this.txtMinute = new System.Windows.Forms.TextBox();
            this.lblRangeName = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCurrentName
            // 
            resources.ApplyResources(this.lblCurrentName, "lblCurrentName");
            this.lblCurrentName.Name = "lblCurrentName";
            // 
            // lblCurrent
            // 
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.Name = "lblCurrent";
            // 
            // lblNewName
            // 
            resources.ApplyResources(this.lblNewName, "lblNewName");
            this.lblNewName.Name = "lblNewName";
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            // 
            // txtHour
            // 
            resources.ApplyResources(this.txtHour, "txtHour");
            this.txtHour.Name = "txtHour";
            // 
            // lblColon
            // 
            resources.ApplyResources(this.lblColon, "lblColon");
            this.lblColon.Name = "lblColon";
            // 
            // txtMinute
            // 
            resources.ApplyResources(this.txtMinute, "txtMinute");
            this.txtMinute.Name = "txtMinute";
            // 
            // lblRangeName
            // 
            resources.ApplyResources(this.lblRangeName, "lblRangeName");
            this.lblRangeName.Name = "lblRangeName";
            // 
            // lblRange
            // 
            resources.ApplyResources(this.lblRange, "lblRange");
            this.lblRange.Name = "lblRange";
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
            // formSettingDisp
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(200, 255, 255);
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lblRangeName);
            this.Controls.Add(this.txtMinute);
            this.Controls.Add(this.lblColon);
            this.Controls.Add(this.txtHour);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.lblCurrentName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSettingDisp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formSettingDisp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblCurrentName;
        internal System.Windows.Forms.Label lblCurrent;
        internal System.Windows.Forms.Label lblNewName;
        internal System.Windows.Forms.TextBox txtValue;
        internal System.Windows.Forms.TextBox txtHour;
        internal System.Windows.Forms.Label lblColon;
        internal System.Windows.Forms.TextBox txtMinute;
        internal System.Windows.Forms.Label lblRangeName;
        internal System.Windows.Forms.Label lblRange;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
