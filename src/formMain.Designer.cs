namespace MISAFEN
{
    partial class formMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSingle = new System.Windows.Forms.TabPage();
            this._tabSingle = new MISAFEN.tabSingleChannel();
            this.tabPageMulti = new System.Windows.Forms.TabPage();
            this._tabMulti = new MISAFEN.tabMultiChannel();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageSingle.SuspendLayout();
            this.tabPageMulti.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetting,
            this.mnuPrint,
            this.mnuExit});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnuSetting
            // 
            this.mnuSetting.Name = "mnuSetting";
            resources.ApplyResources(this.mnuSetting, "mnuSetting");
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            resources.ApplyResources(this.mnuPrint, "mnuPrint");
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSingle);
            this.tabControl1.Controls.Add(this.tabPageMulti);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageSingle
            // 
            this.tabPageSingle.Controls.Add(this._tabSingle);
            resources.ApplyResources(this.tabPageSingle, "tabPageSingle");
            this.tabPageSingle.Name = "tabPageSingle";
            this.tabPageSingle.UseVisualStyleBackColor = true;
            // 
            // _tabSingle
            // 
            this._tabSingle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabSingle.Name = "_tabSingle";
            // 
            // tabPageMulti
            // 
            this.tabPageMulti.Controls.Add(this._tabMulti);
            resources.ApplyResources(this.tabPageMulti, "tabPageMulti");
            this.tabPageMulti.Name = "tabPageMulti";
            this.tabPageMulti.UseVisualStyleBackColor = true;
            // 
            // _tabMulti
            // 
            this._tabMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabMulti.Name = "_tabMulti";
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::MISAFEN.Properties.Resources.icon_main_png;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageSingle.ResumeLayout(false);
            this.tabPageMulti.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSingle;
        private System.Windows.Forms.TabPage tabPageMulti;
        private tabSingleChannel _tabSingle;
        private tabMultiChannel _tabMulti;
        private System.Windows.Forms.Timer tmRefresh;
    }
}
