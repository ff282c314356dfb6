namespace MISAFEN {
    partial class formSubDisp_Copy {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_Copy));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbCopy = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.clbEnd = new System.Windows.Forms.CheckedListBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.btnEND = new System.Windows.Forms.Button();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // cmbCopy
            // 
            this.cmbCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCopy, "cmbCopy");
            this.cmbCopy.FormattingEnabled = true;
            this.cmbCopy.Name = "cmbCopy";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // clbEnd
            // 
            this.clbEnd.CheckOnClick = true;
            resources.ApplyResources(this.clbEnd, "clbEnd");
            this.clbEnd.FormattingEnabled = true;
            this.clbEnd.Name = "clbEnd";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Tag = "1";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSTOP
            // 
            this.btnSTOP.Enabled = false;
            resources.ApplyResources(this.btnSTOP, "btnSTOP");
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Tag = "2";
            this.btnSTOP.UseVisualStyleBackColor = true;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click);
            // 
            // btnEND
            // 
            resources.ApplyResources(this.btnEND, "btnEND");
            this.btnEND.Name = "btnEND";
            this.btnEND.Tag = "3";
            this.btnEND.UseVisualStyleBackColor = true;
            this.btnEND.Click += new System.EventHandler(this.btnEND_Click);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formSubDisp_Copy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(200, 255, 255);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnEND);
            this.Controls.Add(this.btnSTOP);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.clbEnd);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmbCopy);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_Copy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_Copy_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cmbCopy;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.CheckedListBox clbEnd;
        internal System.Windows.Forms.Button btnCopy;
        internal System.Windows.Forms.Button btnSTOP;
        internal System.Windows.Forms.Button btnEND;
        private System.Windows.Forms.Timer tmRefresh;
    }
}
