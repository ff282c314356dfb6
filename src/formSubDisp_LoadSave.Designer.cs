namespace MISAFEN {
    partial class formSubDisp_LoadSave {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_LoadSave));
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.SaveFileDialog1, "SaveFileDialog1");
            this.SaveFileDialog1.RestoreDirectory = true;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.DefaultExt = "csv";
            resources.ApplyResources(this.OpenFileDialog1, "OpenFileDialog1");
            this.OpenFileDialog1.RestoreDirectory = true;
            // 
            // formSubDisp_LoadSave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_LoadSave";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_LoadSave_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
    }
}
