namespace MISAFEN
{
    partial class formOpening
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOpening));
            this.statusStripOpening = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMakerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.btnportset = new System.Windows.Forms.Button();
            this.pnlCommCondition = new System.Windows.Forms.Panel();
            this.cmbCommStopbit = new System.Windows.Forms.ComboBox();
            this.lblCommStopbit = new System.Windows.Forms.Label();
            this.cmbCommProtocol = new System.Windows.Forms.ComboBox();
            this.lblCommNo = new System.Windows.Forms.Label();
            this.cmbCommDatabitParity = new System.Windows.Forms.ComboBox();
            this.lblCommDatabitParity = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.numMaxConnect = new System.Windows.Forms.NumericUpDown();
            this.cmbValueRead = new System.Windows.Forms.ComboBox();
            this.cmbCommSpeed = new System.Windows.Forms.ComboBox();
            this.cmbCommPort = new System.Windows.Forms.ComboBox();
            this.lblReading = new System.Windows.Forms.Label();
            this.lblCommSpeed = new System.Windows.Forms.Label();
            this.lblCommPort = new System.Windows.Forms.Label();
            this.lblMaxConnect = new System.Windows.Forms.Label();
            this.lblCommProtocol = new System.Windows.Forms.Label();
            this.cmbCommNo = new System.Windows.Forms.ComboBox();
            this.statusStripOpening.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            this.pnlCommCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStripOpening
            // 
            this.statusStripOpening.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelState,
            this.toolStripStatusLabelMakerName});
            resources.ApplyResources(this.statusStripOpening, "statusStripOpening");
            this.statusStripOpening.Name = "statusStripOpening";
            this.statusStripOpening.SizingGrip = false;
            // 
            // toolStripStatusLabelState
            // 
            resources.ApplyResources(this.toolStripStatusLabelState, "toolStripStatusLabelState");
            this.toolStripStatusLabelState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelState.Name = "toolStripStatusLabelState";
            this.toolStripStatusLabelState.Spring = true;
            // 
            // toolStripStatusLabelMakerName
            // 
            resources.ApplyResources(this.toolStripStatusLabelMakerName, "toolStripStatusLabelMakerName");
            this.toolStripStatusLabelMakerName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelMakerName.Name = "toolStripStatusLabelMakerName";
            this.toolStripStatusLabelMakerName.Spring = true;
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Maximum = 1000;
            this.progressBar1.Name = "progressBar1";
            // 
            // picLoad
            // 
            resources.ApplyResources(this.picLoad, "picLoad");
            this.picLoad.Image = global::MISAFEN.Properties.Resources.Screen_3_main;
            this.picLoad.Name = "picLoad";
            this.picLoad.TabStop = false;
            // 
            // btnportset
            // 
            this.btnportset.BackgroundImage = global::MISAFEN.Properties.Resources.Portt4;
            resources.ApplyResources(this.btnportset, "btnportset");
            this.btnportset.Name = "btnportset";
            this.btnportset.UseVisualStyleBackColor = true;
            this.btnportset.Click += new System.EventHandler(this.btnportset_Click);
            // 
            // pnlCommCondition
            // 
            this.pnlCommCondition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlCommCondition.Controls.Add(this.cmbCommStopbit);
            this.pnlCommCondition.Controls.Add(this.lblCommStopbit);
            this.pnlCommCondition.Controls.Add(this.cmbCommProtocol);
            this.pnlCommCondition.Controls.Add(this.lblCommNo);
            this.pnlCommCondition.Controls.Add(this.cmbCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.lblCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.btnOK);
            this.pnlCommCondition.Controls.Add(this.numMaxConnect);
            this.pnlCommCondition.Controls.Add(this.cmbValueRead);
            this.pnlCommCondition.Controls.Add(this.cmbCommSpeed);
            this.pnlCommCondition.Controls.Add(this.cmbCommPort);
            this.pnlCommCondition.Controls.Add(this.lblReading);
            this.pnlCommCondition.Controls.Add(this.lblCommSpeed);
            this.pnlCommCondition.Controls.Add(this.lblCommPort);
            this.pnlCommCondition.Controls.Add(this.lblMaxConnect);
            this.pnlCommCondition.Controls.Add(this.lblCommProtocol);
            this.pnlCommCondition.Controls.Add(this.cmbCommNo);
            resources.ApplyResources(this.pnlCommCondition, "pnlCommCondition");
            this.pnlCommCondition.Name = "pnlCommCondition";
            // 
            // cmbCommStopbit
            // 
            this.cmbCommStopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommStopbit, "cmbCommStopbit");
            this.cmbCommStopbit.FormattingEnabled = true;
            this.cmbCommStopbit.Items.AddRange(new object[] {
            resources.GetString("cmbCommStopbit.Items"),
            resources.GetString("cmbCommStopbit.Items1")});
            this.cmbCommStopbit.Name = "cmbCommStopbit";
            // 
            // lblCommStopbit
            // 
            resources.ApplyResources(this.lblCommStopbit, "lblCommStopbit");
            this.lblCommStopbit.Name = "lblCommStopbit";
            // 
            // cmbCommProtocol
            // 
            this.cmbCommProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommProtocol, "cmbCommProtocol");
            this.cmbCommProtocol.FormattingEnabled = true;
            this.cmbCommProtocol.Items.AddRange(new object[] {
            resources.GetString("cmbCommProtocol.Items"),
            resources.GetString("cmbCommProtocol.Items1"),
            resources.GetString("cmbCommProtocol.Items2")});
            this.cmbCommProtocol.Name = "cmbCommProtocol";
            // 
            // lblCommNo
            // 
            resources.ApplyResources(this.lblCommNo, "lblCommNo");
            this.lblCommNo.Name = "lblCommNo";
            // 
            // cmbCommDatabitParity
            // 
            this.cmbCommDatabitParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommDatabitParity, "cmbCommDatabitParity");
            this.cmbCommDatabitParity.FormattingEnabled = true;
            this.cmbCommDatabitParity.Items.AddRange(new object[] {
            resources.GetString("cmbCommDatabitParity.Items"),
            resources.GetString("cmbCommDatabitParity.Items1"),
            resources.GetString("cmbCommDatabitParity.Items2"),
            resources.GetString("cmbCommDatabitParity.Items3"),
            resources.GetString("cmbCommDatabitParity.Items4"),
            resources.GetString("cmbCommDatabitParity.Items5")});
            this.cmbCommDatabitParity.Name = "cmbCommDatabitParity";
            // 
            // lblCommDatabitParity
            // 
            resources.ApplyResources(this.lblCommDatabitParity, "lblCommDatabitParity");
            this.lblCommDatabitParity.Name = "lblCommDatabitParity";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // numMaxConnect
            // 
            resources.ApplyResources(this.numMaxConnect, "numMaxConnect");
            this.numMaxConnect.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numMaxConnect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxConnect.Name = "numMaxConnect";
            this.numMaxConnect.ReadOnly = true;
            this.numMaxConnect.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbValueRead
            // 
            this.cmbValueRead.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cmbValueRead.AutoCompleteCustomSource"),
            resources.GetString("cmbValueRead.AutoCompleteCustomSource1")});
            this.cmbValueRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbValueRead, "cmbValueRead");
            this.cmbValueRead.FormattingEnabled = true;
            this.cmbValueRead.Items.AddRange(new object[] {
            resources.GetString("cmbValueRead.Items"),
            resources.GetString("cmbValueRead.Items1")});
            this.cmbValueRead.Name = "cmbValueRead";
            // 
            // cmbCommSpeed
            // 
            this.cmbCommSpeed.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cmbCommSpeed.AutoCompleteCustomSource"),
            resources.GetString("cmbCommSpeed.AutoCompleteCustomSource1")});
            this.cmbCommSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommSpeed, "cmbCommSpeed");
            this.cmbCommSpeed.FormattingEnabled = true;
            this.cmbCommSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbCommSpeed.Items"),
            resources.GetString("cmbCommSpeed.Items1"),
            resources.GetString("cmbCommSpeed.Items2")});
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            // 
            // cmbCommPort
            // 
            this.cmbCommPort.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cmbCommPort.AutoCompleteCustomSource"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource1"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource2"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource3"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource4"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource5"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource6"),
            resources.GetString("cmbCommPort.AutoCompleteCustomSource7")});
            this.cmbCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommPort, "cmbCommPort");
            this.cmbCommPort.FormattingEnabled = true;
            this.cmbCommPort.Items.AddRange(new object[] {
            resources.GetString("cmbCommPort.Items"),
            resources.GetString("cmbCommPort.Items1"),
            resources.GetString("cmbCommPort.Items2"),
            resources.GetString("cmbCommPort.Items3"),
            resources.GetString("cmbCommPort.Items4"),
            resources.GetString("cmbCommPort.Items5"),
            resources.GetString("cmbCommPort.Items6"),
            resources.GetString("cmbCommPort.Items7"),
            resources.GetString("cmbCommPort.Items8"),
            resources.GetString("cmbCommPort.Items9"),
            resources.GetString("cmbCommPort.Items10"),
            resources.GetString("cmbCommPort.Items11"),
            resources.GetString("cmbCommPort.Items12"),
            resources.GetString("cmbCommPort.Items13"),
            resources.GetString("cmbCommPort.Items14"),
            resources.GetString("cmbCommPort.Items15")});
            this.cmbCommPort.Name = "cmbCommPort";
            // 
            // lblReading
            // 
            resources.ApplyResources(this.lblReading, "lblReading");
            this.lblReading.Name = "lblReading";
            // 
            // lblCommSpeed
            // 
            resources.ApplyResources(this.lblCommSpeed, "lblCommSpeed");
            this.lblCommSpeed.Name = "lblCommSpeed";
            // 
            // lblCommPort
            // 
            resources.ApplyResources(this.lblCommPort, "lblCommPort");
            this.lblCommPort.Name = "lblCommPort";
            // 
            // lblMaxConnect
            // 
            resources.ApplyResources(this.lblMaxConnect, "lblMaxConnect");
            this.lblMaxConnect.Name = "lblMaxConnect";
            // 
            // lblCommProtocol
            // 
            resources.ApplyResources(this.lblCommProtocol, "lblCommProtocol");
            this.lblCommProtocol.Name = "lblCommProtocol";
            // 
            // cmbCommNo
            // 
            this.cmbCommNo.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cmbCommNo.AutoCompleteCustomSource"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource1"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource2"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource3"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource4"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource5"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource6"),
            resources.GetString("cmbCommNo.AutoCompleteCustomSource7")});
            this.cmbCommNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCommNo, "cmbCommNo");
            this.cmbCommNo.FormattingEnabled = true;
            this.cmbCommNo.Items.AddRange(new object[] {
            resources.GetString("cmbCommNo.Items"),
            resources.GetString("cmbCommNo.Items1"),
            resources.GetString("cmbCommNo.Items2"),
            resources.GetString("cmbCommNo.Items3"),
            resources.GetString("cmbCommNo.Items4"),
            resources.GetString("cmbCommNo.Items5"),
            resources.GetString("cmbCommNo.Items6"),
            resources.GetString("cmbCommNo.Items7"),
            resources.GetString("cmbCommNo.Items8"),
            resources.GetString("cmbCommNo.Items9"),
            resources.GetString("cmbCommNo.Items10"),
            resources.GetString("cmbCommNo.Items11"),
            resources.GetString("cmbCommNo.Items12"),
            resources.GetString("cmbCommNo.Items13"),
            resources.GetString("cmbCommNo.Items14"),
            resources.GetString("cmbCommNo.Items15"),
            resources.GetString("cmbCommNo.Items16"),
            resources.GetString("cmbCommNo.Items17"),
            resources.GetString("cmbCommNo.Items18"),
            resources.GetString("cmbCommNo.Items19"),
            resources.GetString("cmbCommNo.Items20"),
            resources.GetString("cmbCommNo.Items21"),
            resources.GetString("cmbCommNo.Items22"),
            resources.GetString("cmbCommNo.Items23"),
            resources.GetString("cmbCommNo.Items24"),
            resources.GetString("cmbCommNo.Items25"),
            resources.GetString("cmbCommNo.Items26"),
            resources.GetString("cmbCommNo.Items27"),
            resources.GetString("cmbCommNo.Items28"),
            resources.GetString("cmbCommNo.Items29"),
            resources.GetString("cmbCommNo.Items30"),
            resources.GetString("cmbCommNo.Items31"),
            resources.GetString("cmbCommNo.Items32"),
            resources.GetString("cmbCommNo.Items33"),
            resources.GetString("cmbCommNo.Items34"),
            resources.GetString("cmbCommNo.Items35"),
            resources.GetString("cmbCommNo.Items36"),
            resources.GetString("cmbCommNo.Items37"),
            resources.GetString("cmbCommNo.Items38"),
            resources.GetString("cmbCommNo.Items39"),
            resources.GetString("cmbCommNo.Items40"),
            resources.GetString("cmbCommNo.Items41"),
            resources.GetString("cmbCommNo.Items42"),
            resources.GetString("cmbCommNo.Items43"),
            resources.GetString("cmbCommNo.Items44"),
            resources.GetString("cmbCommNo.Items45"),
            resources.GetString("cmbCommNo.Items46"),
            resources.GetString("cmbCommNo.Items47"),
            resources.GetString("cmbCommNo.Items48"),
            resources.GetString("cmbCommNo.Items49"),
            resources.GetString("cmbCommNo.Items50"),
            resources.GetString("cmbCommNo.Items51"),
            resources.GetString("cmbCommNo.Items52"),
            resources.GetString("cmbCommNo.Items53"),
            resources.GetString("cmbCommNo.Items54"),
            resources.GetString("cmbCommNo.Items55"),
            resources.GetString("cmbCommNo.Items56"),
            resources.GetString("cmbCommNo.Items57"),
            resources.GetString("cmbCommNo.Items58"),
            resources.GetString("cmbCommNo.Items59"),
            resources.GetString("cmbCommNo.Items60"),
            resources.GetString("cmbCommNo.Items61"),
            resources.GetString("cmbCommNo.Items62"),
            resources.GetString("cmbCommNo.Items63"),
            resources.GetString("cmbCommNo.Items64"),
            resources.GetString("cmbCommNo.Items65"),
            resources.GetString("cmbCommNo.Items66"),
            resources.GetString("cmbCommNo.Items67"),
            resources.GetString("cmbCommNo.Items68"),
            resources.GetString("cmbCommNo.Items69"),
            resources.GetString("cmbCommNo.Items70"),
            resources.GetString("cmbCommNo.Items71"),
            resources.GetString("cmbCommNo.Items72"),
            resources.GetString("cmbCommNo.Items73"),
            resources.GetString("cmbCommNo.Items74"),
            resources.GetString("cmbCommNo.Items75"),
            resources.GetString("cmbCommNo.Items76"),
            resources.GetString("cmbCommNo.Items77"),
            resources.GetString("cmbCommNo.Items78"),
            resources.GetString("cmbCommNo.Items79"),
            resources.GetString("cmbCommNo.Items80"),
            resources.GetString("cmbCommNo.Items81"),
            resources.GetString("cmbCommNo.Items82"),
            resources.GetString("cmbCommNo.Items83"),
            resources.GetString("cmbCommNo.Items84"),
            resources.GetString("cmbCommNo.Items85"),
            resources.GetString("cmbCommNo.Items86"),
            resources.GetString("cmbCommNo.Items87"),
            resources.GetString("cmbCommNo.Items88"),
            resources.GetString("cmbCommNo.Items89"),
            resources.GetString("cmbCommNo.Items90"),
            resources.GetString("cmbCommNo.Items91"),
            resources.GetString("cmbCommNo.Items92"),
            resources.GetString("cmbCommNo.Items93"),
            resources.GetString("cmbCommNo.Items94"),
            resources.GetString("cmbCommNo.Items95")});
            this.cmbCommNo.Name = "cmbCommNo";
            // 
            // formOpening
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlCommCondition);
            this.Controls.Add(this.btnportset);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusStripOpening);
            this.Controls.Add(this.picLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOpening";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOpening_FormClosing);
            this.Load += new System.EventHandler(this.formOpening_Load);
            this.statusStripOpening.ResumeLayout(false);
            this.statusStripOpening.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            this.pnlCommCondition.ResumeLayout(false);
            this.pnlCommCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConnect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.StatusStrip statusStripOpening;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMakerName;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelState;
        internal System.Windows.Forms.ProgressBar progressBar1;
        internal System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.Button btnportset;
        internal System.Windows.Forms.Panel pnlCommCondition;
        internal System.Windows.Forms.ComboBox cmbCommDatabitParity;
        internal System.Windows.Forms.Label lblCommDatabitParity;
        internal System.Windows.Forms.Label lblCommProtocol;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.NumericUpDown numMaxConnect;
        internal System.Windows.Forms.ComboBox cmbValueRead;
        internal System.Windows.Forms.ComboBox cmbCommSpeed;
        internal System.Windows.Forms.ComboBox cmbCommPort;
        internal System.Windows.Forms.Label lblReading;
        internal System.Windows.Forms.Label lblCommSpeed;
        internal System.Windows.Forms.Label lblCommPort;
        internal System.Windows.Forms.Label lblMaxConnect;
        internal System.Windows.Forms.ComboBox cmbCommNo;
        internal System.Windows.Forms.Label lblCommNo;
        internal System.Windows.Forms.ComboBox cmbCommProtocol;
        internal System.Windows.Forms.ComboBox cmbCommStopbit;
        internal System.Windows.Forms.Label lblCommStopbit;
    }
}
