namespace MISAFEN
{
    partial class formSubDisp_Set_New
    {
        /// <summary>
        /// Builds the screen, sets its texts, fills the control lists, records the design layout
        /// and creates the child dialogs; LoadProc then shows the unit's data.
        /// </summary>
        public formSubDisp_Set_New(TaskMgr task)
        {
            InitializeComponent();
            _task = task;

            InitLang_formSubDisp_Set_New();
            RegistEventHandler();
            // ResizeControls scales from the layout recorded here, so the Resize handler is
            // attached only after SaveSizes.
            SaveSizes();
            this.Resize += new System.EventHandler(this.formSubDisp_Set_New_Resize);
            // lstDataGridViews_Resize scales each grid's font from its design size, kept in the
            // order of lstDataGridViews.
            lstDataGridViewsOldWidth = new float[gridviewcount];
            lstDataGridViewsOldHeight = new float[gridviewcount];
            lstDataGridViewsOldFontSize = new float[gridviewcount];
            for (int i = 0; i < gridviewcount; i++)
            {
                lstDataGridViewsOldWidth[i] = lstDataGridViews[i].Width;
                lstDataGridViewsOldHeight[i] = lstDataGridViews[i].Height;
                lstDataGridViewsOldFontSize[i] = lstDataGridViews[i].Font.Size;
                lstDataGridViews[i].Resize += new System.EventHandler(this.lstDataGridViews_Resize);
            }

            _trsDlg = new formSubDisp_TRS(_task);
            _copyDlg = new formSubDisp_Copy(_task);
            _loadsaveDlg = new formSubDisp_LoadSave(_task);
        }

        /// <summary>
        /// Feeds the pattern graph from DataRD as tabSingleChannel feeds its graph: the graph
        /// limits (items 0x27, 0x28), the start value (item 50) and the 16 step values (item 127)
        /// of the pattern shown on this screen (item 64). The shown pattern need not be the one
        /// running, so no running step is marked.
        /// </summary>
        private void GraphParameterSet(int nEqNo)
        {
            float[] fPointData = new float[17];

            float upScale = _task.DataRD[Common.GetDicKey(0x0027, 0, 0)];
            float doScale = _task.DataRD[Common.GetDicKey(0x0028, 0, 0)];
            if (upScale > doScale)
            {
                this._uctGraph.UpScale = upScale;
                this._uctGraph.DnScale = doScale;
            }
            else
            {
                this._uctGraph.UpScale = doScale;
                this._uctGraph.DnScale = upScale;
            }

            int nPtn = _task.DataRD[Common.GetDicKey(64, 0, 0)];
            fPointData[0] = _task.DataRD[Common.GetDicKey(50, 0, 0)];
            for (int iCount = 1; iCount <= 16; iCount++)
            {
                fPointData[iCount] = _task.DataRD[Common.GetDicKey(127, nPtn, iCount - 1)];
            }

            this._uctGraph.ZikuReCal();
            this._uctGraph.PaintImage(fPointData, 0, false, false);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls declared in formSubDisp_Set_New.cs. The texts come from
        /// InitLang_formSubDisp_Set_New, the grids' rows and columns from RegistEventHandler.
        /// The setting combo boxes keep the DropDown style: Mono raises TextChanged
        /// (cmbBox_TextChanged) on a new selection only for that style, and cmbBox_KeyPress
        /// swallows typed keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_Set_New));
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Label1 = new System.Windows.Forms.Label();
            this.PT_cmbName = new System.Windows.Forms.ComboBox();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.lblErrDisp = new System.Windows.Forms.Label();
            this.lblmError = new System.Windows.Forms.Label();
            this.tabPattern = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.Label2 = new System.Windows.Forms.Label();
            this.PT_cmbPTN = new System.Windows.Forms.ComboBox();
            this.PT_lblPtLinkName = new System.Windows.Forms.Label();
            this.PT_cmbPTL = new System.Windows.Forms.ComboBox();
            this.PT_lblRepeatName = new System.Windows.Forms.Label();
            this.PT_lblRepeat = new System.Windows.Forms.Label();
            this.PT_lblgrpMax = new System.Windows.Forms.Label();
            this.lblChartUnit = new System.Windows.Forms.Label();
            this.PT_lblgrpMin = new System.Windows.Forms.Label();
            this._uctGraph = new MISAFEN.uctPTNGuide();
            this.PT_TempName = new System.Windows.Forms.Label();
            this.PT_TimeName = new System.Windows.Forms.Label();
            this.PT_PID = new System.Windows.Forms.Label();
            this.PT_WAIT = new System.Windows.Forms.Label();
            this.PT_Alarm = new System.Windows.Forms.Label();
            this.PT_Output = new System.Windows.Forms.Label();
            this.gridViewPT1 = new System.Windows.Forms.DataGridView();
            this.grbTS = new System.Windows.Forms.GroupBox();
            this.lblTS1BlockName = new System.Windows.Forms.Label();
            this.lblTS2BlockName = new System.Windows.Forms.Label();
            this.lblTS3BlockName = new System.Windows.Forms.Label();
            this.lblTS4BlockName = new System.Windows.Forms.Label();
            this.lblTS5BlockName = new System.Windows.Forms.Label();
            this.lblTS6BlockName = new System.Windows.Forms.Label();
            this.lblTS7BlockName = new System.Windows.Forms.Label();
            this.lblTS8BlockName = new System.Windows.Forms.Label();
            this.gridViewPT2 = new System.Windows.Forms.DataGridView();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.btnAlarmDisplay = new System.Windows.Forms.Button();
            this.btnInputDisplay = new System.Windows.Forms.Button();
            this.btnOUTDisplay = new System.Windows.Forms.Button();
            this.btnPIDDisplay = new System.Windows.Forms.Button();
            this.btnTransDisplay = new System.Windows.Forms.Button();
            this.btnOtherDisplay = new System.Windows.Forms.Button();
            this.grbAlarmSet = new System.Windows.Forms.GroupBox();
            this.grbEVT1 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA1Name = new System.Windows.Forms.Label();
            this.AT_cmbA1 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA1Name = new System.Windows.Forms.Label();
            this.AT_HYSA1 = new System.Windows.Forms.Label();
            this.AT_DelayA1Name = new System.Windows.Forms.Label();
            this.AT_DelayA1 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA1Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA1 = new System.Windows.Forms.ComboBox();
            this.grbEVT2 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA2Name = new System.Windows.Forms.Label();
            this.AT_cmbA2 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA2Name = new System.Windows.Forms.Label();
            this.AT_HYSA2 = new System.Windows.Forms.Label();
            this.AT_DelayA2Name = new System.Windows.Forms.Label();
            this.AT_DelayA2 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA2Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA2 = new System.Windows.Forms.ComboBox();
            this.grbEVT3 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA3Name = new System.Windows.Forms.Label();
            this.AT_cmbA3 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA3Name = new System.Windows.Forms.Label();
            this.AT_HYSA3 = new System.Windows.Forms.Label();
            this.AT_DelayA3Name = new System.Windows.Forms.Label();
            this.AT_DelayA3 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA3Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA3 = new System.Windows.Forms.ComboBox();
            this.grbEVT4 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA4Name = new System.Windows.Forms.Label();
            this.AT_cmbA4 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA4Name = new System.Windows.Forms.Label();
            this.AT_HYSA4 = new System.Windows.Forms.Label();
            this.AT_DelayA4Name = new System.Windows.Forms.Label();
            this.AT_DelayA4 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA4Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA4 = new System.Windows.Forms.ComboBox();
            this.grbLoopAlarm = new System.Windows.Forms.GroupBox();
            this.AT_LoopTimeName = new System.Windows.Forms.Label();
            this.AT_LoopTime = new System.Windows.Forms.Label();
            this.AT_LoopSpanName = new System.Windows.Forms.Label();
            this.AT_LoopSpan = new System.Windows.Forms.Label();
            this.grbInputSet = new System.Windows.Forms.GroupBox();
            this.grbInput = new System.Windows.Forms.GroupBox();
            this.AT_cmbInputName = new System.Windows.Forms.Label();
            this.AT_cmbInput = new System.Windows.Forms.ComboBox();
            this.AT_SCLHName = new System.Windows.Forms.Label();
            this.AT_SCLH = new System.Windows.Forms.Label();
            this.AT_SCLLName = new System.Windows.Forms.Label();
            this.AT_SCLL = new System.Windows.Forms.Label();
            this.AT_DPName = new System.Windows.Forms.Label();
            this.AT_DP = new System.Windows.Forms.ComboBox();
            this.AT_SoName = new System.Windows.Forms.Label();
            this.AT_So = new System.Windows.Forms.Label();
            this.AT_PVfName = new System.Windows.Forms.Label();
            this.AT_PVf = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AT_SVHName = new System.Windows.Forms.Label();
            this.AT_SVH = new System.Windows.Forms.Label();
            this.AT_SVLName = new System.Windows.Forms.Label();
            this.AT_SVL = new System.Windows.Forms.Label();
            this.grbOutSet = new System.Windows.Forms.GroupBox();
            this.grbOUT = new System.Windows.Forms.GroupBox();
            this.AT_O1CYSName = new System.Windows.Forms.Label();
            this.AT_O1CYS = new System.Windows.Forms.Label();
            this.AT_O1HYSName = new System.Windows.Forms.Label();
            this.AT_O1HYS = new System.Windows.Forms.Label();
            this.AT_cmbDirectName = new System.Windows.Forms.Label();
            this.AT_cmbDirect = new System.Windows.Forms.ComboBox();
            this.AT_cmbO2SelectName = new System.Windows.Forms.Label();
            this.AT_cmbO2Select = new System.Windows.Forms.ComboBox();
            this.AT_O2CYSName = new System.Windows.Forms.Label();
            this.AT_O2CYS = new System.Windows.Forms.Label();
            this.AT_O2HYSName = new System.Windows.Forms.Label();
            this.AT_O2HYS = new System.Windows.Forms.Label();
            this.AT_OverlapName = new System.Windows.Forms.Label();
            this.AT_Overlap = new System.Windows.Forms.Label();
            this.grbPIDSet = new System.Windows.Forms.GroupBox();
            this.grbPID = new System.Windows.Forms.GroupBox();
            this.AT_cmbATMName = new System.Windows.Forms.Label();
            this.AT_cmbATM = new System.Windows.Forms.ComboBox();
            this.AT_lblATbName = new System.Windows.Forms.Label();
            this.AT_lblATb = new System.Windows.Forms.Label();
            this.AT_cmbOverShootName = new System.Windows.Forms.Label();
            this.AT_cmbOverShoot = new System.Windows.Forms.ComboBox();
            this.AT_lblOverSetName = new System.Windows.Forms.Label();
            this.AT_lblOverSet = new System.Windows.Forms.Label();
            this.AT_cmbAbnormalName = new System.Windows.Forms.Label();
            this.AT_cmbAbnormal = new System.Windows.Forms.ComboBox();
            this.grbTransSet = new System.Windows.Forms.GroupBox();
            this.grbTrans = new System.Windows.Forms.GroupBox();
            this.AT_cmbTransferName = new System.Windows.Forms.Label();
            this.AT_cmbTransfer = new System.Windows.Forms.ComboBox();
            this.AT_TransHName = new System.Windows.Forms.Label();
            this.AT_TransH = new System.Windows.Forms.Label();
            this.AT_TransLName = new System.Windows.Forms.Label();
            this.AT_TransL = new System.Windows.Forms.Label();
            this.grbOtherSet = new System.Windows.Forms.GroupBox();
            this.grbOther1 = new System.Windows.Forms.GroupBox();
            this.AT_cmbLOCKName = new System.Windows.Forms.Label();
            this.AT_cmbLOCK = new System.Windows.Forms.ComboBox();
            this.AT_cmbManualautoName = new System.Windows.Forms.Label();
            this.AT_cmbManualauto = new System.Windows.Forms.ComboBox();
            this.AT_TempStartName = new System.Windows.Forms.Label();
            this.AT_TempStart = new System.Windows.Forms.Label();
            this.AT_cmbSeigyoName = new System.Windows.Forms.Label();
            this.AT_cmbSeigyo = new System.Windows.Forms.ComboBox();
            this.AT_cmbPowerOffName = new System.Windows.Forms.Label();
            this.AT_cmbPowerOff = new System.Windows.Forms.ComboBox();
            this.AT_cmbTTaniName = new System.Windows.Forms.Label();
            this.AT_cmbTTani = new System.Windows.Forms.ComboBox();
            this.AT_cmbSTmShowName = new System.Windows.Forms.Label();
            this.AT_cmbSTmShow = new System.Windows.Forms.ComboBox();
            this.AT_cmbTempStepShowName = new System.Windows.Forms.Label();
            this.AT_cmbTempStepShow = new System.Windows.Forms.ComboBox();
            this.AT_PatternEndTimeName = new System.Windows.Forms.Label();
            this.AT_PatternEndTime = new System.Windows.Forms.Label();
            this.AT_cmbHoldTempName = new System.Windows.Forms.Label();
            this.AT_cmbHoldTemp = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS1Name = new System.Windows.Forms.Label();
            this.AT_cmbTS1 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS2Name = new System.Windows.Forms.Label();
            this.AT_cmbTS2 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS3Name = new System.Windows.Forms.Label();
            this.AT_cmbTS3 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS4Name = new System.Windows.Forms.Label();
            this.AT_cmbTS4 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS5Name = new System.Windows.Forms.Label();
            this.AT_cmbTS5 = new System.Windows.Forms.ComboBox();
            this.grbOther2 = new System.Windows.Forms.GroupBox();
            this.AT_cmbBacklightName = new System.Windows.Forms.Label();
            this.AT_cmbBacklight = new System.Windows.Forms.ComboBox();
            this.AT_BacklightTimeName = new System.Windows.Forms.Label();
            this.AT_BacklightTime = new System.Windows.Forms.Label();
            this.AT_cmbPVcolorName = new System.Windows.Forms.Label();
            this.AT_cmbPVcolor = new System.Windows.Forms.ComboBox();
            this.AT_PVcolorRangeName = new System.Windows.Forms.Label();
            this.AT_PVcolorRange = new System.Windows.Forms.Label();
            this.AT_ResponseDelayTimeName = new System.Windows.Forms.Label();
            this.AT_ResponseDelayTime = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.btnPIDBlockDisplay = new System.Windows.Forms.Button();
            this.btnWAITBlockDisplay = new System.Windows.Forms.Button();
            this.btnAlarmBlockDisplay = new System.Windows.Forms.Button();
            this.btnOutputBlockDisplay = new System.Windows.Forms.Button();
            this.btnTSBlockDisplay = new System.Windows.Forms.Button();
            this.grbPIDBlockSet = new System.Windows.Forms.GroupBox();
            this.grbPIDBlock = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Label171 = new System.Windows.Forms.Label();
            this.Label172 = new System.Windows.Forms.Label();
            this.Label173 = new System.Windows.Forms.Label();
            this.Label174 = new System.Windows.Forms.Label();
            this.Label175 = new System.Windows.Forms.Label();
            this.Label176 = new System.Windows.Forms.Label();
            this.Label177 = new System.Windows.Forms.Label();
            this.Label178 = new System.Windows.Forms.Label();
            this.Label179 = new System.Windows.Forms.Label();
            this.Label182 = new System.Windows.Forms.Label();
            this.BL_PIDPName = new System.Windows.Forms.Label();
            this.BL_PIDIName = new System.Windows.Forms.Label();
            this.BL_PIDDName = new System.Windows.Forms.Label();
            this.BL_PIDARWName = new System.Windows.Forms.Label();
            this.BL_PIDPbName = new System.Windows.Forms.Label();
            this.gridViewPIDBlock = new System.Windows.Forms.DataGridView();
            this.grbWaitBlockSet = new System.Windows.Forms.GroupBox();
            this.grbWAITBlock = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.BL_WAITValueName = new System.Windows.Forms.Label();
            this.gridViewWAITBlock = new System.Windows.Forms.DataGridView();
            this.grbAlarmBlockSet = new System.Windows.Forms.GroupBox();
            this.grbEVTBlock = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BL_A100Name = new System.Windows.Forms.Label();
            this.BL_A200Name = new System.Windows.Forms.Label();
            this.BL_A300Name = new System.Windows.Forms.Label();
            this.BL_A400Name = new System.Windows.Forms.Label();
            this.gridViewEVTBlock = new System.Windows.Forms.DataGridView();
            this.grbOutputBlockSet = new System.Windows.Forms.GroupBox();
            this.grbOUTBlock = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.BL_O1HName = new System.Windows.Forms.Label();
            this.BL_O1LName = new System.Windows.Forms.Label();
            this.BL_O1RTName = new System.Windows.Forms.Label();
            this.BL_O2HName = new System.Windows.Forms.Label();
            this.BL_O2LName = new System.Windows.Forms.Label();
            this.gridViewOUTBlock = new System.Windows.Forms.DataGridView();
            this.grbTSBlockSet = new System.Windows.Forms.GroupBox();
            this.grbTSBlock = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BlkName0 = new System.Windows.Forms.Label();
            this.BlkName1 = new System.Windows.Forms.Label();
            this.BlkName2 = new System.Windows.Forms.Label();
            this.BlkName3 = new System.Windows.Forms.Label();
            this.BlkName4 = new System.Windows.Forms.Label();
            this.BlkName5 = new System.Windows.Forms.Label();
            this.BlkName6 = new System.Windows.Forms.Label();
            this.BlkName7 = new System.Windows.Forms.Label();
            this.BlkName8 = new System.Windows.Forms.Label();
            this.BlkName9 = new System.Windows.Forms.Label();
            this.BlkName10 = new System.Windows.Forms.Label();
            this.BlkName11 = new System.Windows.Forms.Label();
            this.BlkName12 = new System.Windows.Forms.Label();
            this.BlkName13 = new System.Windows.Forms.Label();
            this.BlkName14 = new System.Windows.Forms.Label();
            this.BlkName15 = new System.Windows.Forms.Label();
            this.BL_TSOFF = new System.Windows.Forms.Label();
            this.BL_TSON = new System.Windows.Forms.Label();
            this.gridViewTSBlock = new System.Windows.Forms.DataGridView();
            this.FileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileLoadLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelChangeOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allDataAToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndOfTheSettingScreenEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingValueCopyOnTheScreenCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnittounitSettingValueCopyJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.tm3s = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuStrip1.SuspendLayout();
            this.tabPattern.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.grbTS.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.grbAlarmSet.SuspendLayout();
            this.grbEVT1.SuspendLayout();
            this.grbEVT2.SuspendLayout();
            this.grbEVT3.SuspendLayout();
            this.grbEVT4.SuspendLayout();
            this.grbLoopAlarm.SuspendLayout();
            this.grbInputSet.SuspendLayout();
            this.grbInput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbOutSet.SuspendLayout();
            this.grbOUT.SuspendLayout();
            this.grbPIDSet.SuspendLayout();
            this.grbPID.SuspendLayout();
            this.grbTransSet.SuspendLayout();
            this.grbTrans.SuspendLayout();
            this.grbOtherSet.SuspendLayout();
            this.grbOther1.SuspendLayout();
            this.grbOther2.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.grbPIDBlockSet.SuspendLayout();
            this.grbPIDBlock.SuspendLayout();
            this.grbWaitBlockSet.SuspendLayout();
            this.grbWAITBlock.SuspendLayout();
            this.grbAlarmBlockSet.SuspendLayout();
            this.grbEVTBlock.SuspendLayout();
            this.grbOutputBlockSet.SuspendLayout();
            this.grbOUTBlock.SuspendLayout();
            this.grbTSBlockSet.SuspendLayout();
            this.grbTSBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWAITBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOUTBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEVTBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPIDBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTSBlock)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileFToolStripMenuItem,
            this.UserUToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(1040, 24);
            // 
            // FileFToolStripMenuItem
            // 
            this.FileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadUToolStripMenuItem,
            this.downloadDToolStripMenuItem,
            this.ToolStripSeparator2,
            this.fileLoadLToolStripMenuItem,
            this.fileSaveSToolStripMenuItem,
            this.modelChangeOToolStripMenuItem,
            this.exportXToolStripMenuItem,
            this.allDataAToolStripMenuItem1,
            this.PrintPToolStripMenuItem,
            this.EndOfTheSettingScreenEToolStripMenuItem});
            this.FileFToolStripMenuItem.Name = "FileFToolStripMenuItem";
            // 
            // uploadUToolStripMenuItem
            // 
            this.uploadUToolStripMenuItem.Name = "uploadUToolStripMenuItem";
            this.uploadUToolStripMenuItem.Click += new System.EventHandler(this.uploadUToolStripMenuItem_Click);
            // 
            // downloadDToolStripMenuItem
            // 
            this.downloadDToolStripMenuItem.Name = "downloadDToolStripMenuItem";
            this.downloadDToolStripMenuItem.Click += new System.EventHandler(this.downloadDToolStripMenuItem_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            // 
            // fileLoadLToolStripMenuItem
            // 
            this.fileLoadLToolStripMenuItem.Name = "fileLoadLToolStripMenuItem";
            this.fileLoadLToolStripMenuItem.Click += new System.EventHandler(this.fileLoadLToolStripMenuItem_Click);
            // 
            // fileSaveSToolStripMenuItem
            // 
            this.fileSaveSToolStripMenuItem.Name = "fileSaveSToolStripMenuItem";
            this.fileSaveSToolStripMenuItem.Click += new System.EventHandler(this.fileSaveSToolStripMenuItem_Click);
            // 
            // modelChangeOToolStripMenuItem
            // 
            this.modelChangeOToolStripMenuItem.Name = "modelChangeOToolStripMenuItem";
            this.modelChangeOToolStripMenuItem.Click += new System.EventHandler(this.modelChangeOToolStripMenuItem_Click);
            // 
            // exportXToolStripMenuItem
            // 
            this.exportXToolStripMenuItem.Name = "exportXToolStripMenuItem";
            this.exportXToolStripMenuItem.Click += new System.EventHandler(this.exportXToolStripMenuItem_Click);
            // 
            // allDataAToolStripMenuItem1
            // 
            this.allDataAToolStripMenuItem1.Name = "allDataAToolStripMenuItem1";
            this.allDataAToolStripMenuItem1.Click += new System.EventHandler(this.allDataAToolStripMenuItem1_Click);
            // 
            // PrintPToolStripMenuItem
            // 
            this.PrintPToolStripMenuItem.Name = "PrintPToolStripMenuItem";
            this.PrintPToolStripMenuItem.Click += new System.EventHandler(this.PrintPToolStripMenuItem_Click);
            // 
            // EndOfTheSettingScreenEToolStripMenuItem
            // 
            this.EndOfTheSettingScreenEToolStripMenuItem.Name = "EndOfTheSettingScreenEToolStripMenuItem";
            this.EndOfTheSettingScreenEToolStripMenuItem.Click += new System.EventHandler(this.EndOfTheSettingScreenEToolStripMenuItem_Click);
            // 
            // UserUToolStripMenuItem
            // 
            this.UserUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingValueCopyOnTheScreenCToolStripMenuItem,
            this.UnittounitSettingValueCopyJToolStripMenuItem,
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem});
            this.UserUToolStripMenuItem.Name = "UserUToolStripMenuItem";
            // 
            // settingValueCopyOnTheScreenCToolStripMenuItem
            // 
            this.settingValueCopyOnTheScreenCToolStripMenuItem.Name = "settingValueCopyOnTheScreenCToolStripMenuItem";
            this.settingValueCopyOnTheScreenCToolStripMenuItem.Click += new System.EventHandler(this.SettingValueCopyOnTheScreenCToolStripMenuItem_Click);
            // 
            // UnittounitSettingValueCopyJToolStripMenuItem
            // 
            this.UnittounitSettingValueCopyJToolStripMenuItem.Name = "UnittounitSettingValueCopyJToolStripMenuItem";
            resources.ApplyResources(this.UnittounitSettingValueCopyJToolStripMenuItem, "UnittounitSettingValueCopyJToolStripMenuItem");
            this.UnittounitSettingValueCopyJToolStripMenuItem.Click += new System.EventHandler(this.UnittounitSettingValueCopyJToolStripMenuItem_Click);
            // 
            // SendingAndReceivingOfTheSettingValueGToolStripMenuItem
            // 
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Name = "SendingAndReceivingOfTheSettingValueGToolStripMenuItem";
            resources.ApplyResources(this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem, "SendingAndReceivingOfTheSettingValueGToolStripMenuItem");
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Click += new System.EventHandler(this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 32);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 21);
            // 
            // PT_cmbName
            // 
            this.PT_cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PT_cmbName.Location = new System.Drawing.Point(105, 32);
            this.PT_cmbName.Name = "PT_cmbName";
            this.PT_cmbName.Size = new System.Drawing.Size(170, 21);
            this.PT_cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbEqName_SelectedIndexChanged);
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReadStatus.Location = new System.Drawing.Point(290, 32);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(220, 21);
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblErrDisp
            // 
            this.lblErrDisp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblErrDisp.ForeColor = System.Drawing.Color.Red;
            this.lblErrDisp.Location = new System.Drawing.Point(520, 32);
            this.lblErrDisp.Name = "lblErrDisp";
            this.lblErrDisp.Size = new System.Drawing.Size(200, 21);
            this.lblErrDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrDisp.Visible = false;
            // 
            // lblmError
            // 
            this.lblmError.ForeColor = System.Drawing.Color.Red;
            this.lblmError.Location = new System.Drawing.Point(730, 32);
            this.lblmError.Name = "lblmError";
            this.lblmError.Size = new System.Drawing.Size(300, 21);
            this.lblmError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblmError.Visible = false;
            // 
            // tabPattern
            // 
            this.tabPattern.Controls.Add(this.tabPage6);
            this.tabPattern.Controls.Add(this.tabPage12);
            this.tabPattern.Controls.Add(this.tabPage13);
            this.tabPattern.Location = new System.Drawing.Point(8, 60);
            this.tabPattern.Name = "tabPattern";
            this.tabPattern.Size = new System.Drawing.Size(1024, 652);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.splitter3);
            this.tabPage6.Controls.Add(this.splitter4);
            this.tabPage6.Controls.Add(this.Label2);
            this.tabPage6.Controls.Add(this.PT_cmbPTN);
            this.tabPage6.Controls.Add(this.PT_lblPtLinkName);
            this.tabPage6.Controls.Add(this.PT_cmbPTL);
            this.tabPage6.Controls.Add(this.PT_lblRepeatName);
            this.tabPage6.Controls.Add(this.PT_lblRepeat);
            this.tabPage6.Controls.Add(this.PT_lblgrpMax);
            this.tabPage6.Controls.Add(this.lblChartUnit);
            this.tabPage6.Controls.Add(this.PT_lblgrpMin);
            this.tabPage6.Controls.Add(this._uctGraph);
            this.tabPage6.Controls.Add(this.PT_TempName);
            this.tabPage6.Controls.Add(this.PT_TimeName);
            this.tabPage6.Controls.Add(this.PT_PID);
            this.tabPage6.Controls.Add(this.PT_WAIT);
            this.tabPage6.Controls.Add(this.PT_Alarm);
            this.tabPage6.Controls.Add(this.PT_Output);
            this.tabPage6.Controls.Add(this.gridViewPT1);
            this.tabPage6.Controls.Add(this.grbTS);
            this.tabPage6.Name = "tabPage6";
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter3.Name = "splitter3";
            // 
            // splitter4
            // 
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter4.Name = "splitter4";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 10);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(80, 21);
            // 
            // PT_cmbPTN
            // 
            this.PT_cmbPTN.Location = new System.Drawing.Point(95, 10);
            this.PT_cmbPTN.Name = "PT_cmbPTN";
            this.PT_cmbPTN.Size = new System.Drawing.Size(150, 21);
            this.PT_cmbPTN.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.PT_cmbPTN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // PT_lblPtLinkName
            // 
            this.PT_lblPtLinkName.Location = new System.Drawing.Point(265, 10);
            this.PT_lblPtLinkName.Name = "PT_lblPtLinkName";
            this.PT_lblPtLinkName.Size = new System.Drawing.Size(110, 21);
            // 
            // PT_cmbPTL
            // 
            this.PT_cmbPTL.Location = new System.Drawing.Point(380, 10);
            this.PT_cmbPTL.Name = "PT_cmbPTL";
            this.PT_cmbPTL.Size = new System.Drawing.Size(150, 21);
            this.PT_cmbPTL.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.PT_cmbPTL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // PT_lblRepeatName
            // 
            this.PT_lblRepeatName.Location = new System.Drawing.Point(550, 10);
            this.PT_lblRepeatName.Name = "PT_lblRepeatName";
            this.PT_lblRepeatName.Size = new System.Drawing.Size(110, 21);
            // 
            // PT_lblRepeat
            // 
            this.PT_lblRepeat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PT_lblRepeat.Location = new System.Drawing.Point(665, 10);
            this.PT_lblRepeat.Name = "PT_lblRepeat";
            this.PT_lblRepeat.Size = new System.Drawing.Size(90, 21);
            this.PT_lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PT_lblgrpMax
            // 
            this.PT_lblgrpMax.Location = new System.Drawing.Point(12, 40);
            this.PT_lblgrpMax.Name = "PT_lblgrpMax";
            this.PT_lblgrpMax.Size = new System.Drawing.Size(105, 21);
            this.PT_lblgrpMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChartUnit
            // 
            this.lblChartUnit.Location = new System.Drawing.Point(12, 130);
            this.lblChartUnit.Name = "lblChartUnit";
            this.lblChartUnit.Size = new System.Drawing.Size(105, 21);
            this.lblChartUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PT_lblgrpMin
            // 
            this.PT_lblgrpMin.Location = new System.Drawing.Point(12, 219);
            this.PT_lblgrpMin.Name = "PT_lblgrpMin";
            this.PT_lblgrpMin.Size = new System.Drawing.Size(105, 21);
            this.PT_lblgrpMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _uctGraph
            // 
            this._uctGraph.Location = new System.Drawing.Point(122, 40);
            this._uctGraph.Name = "_uctGraph";
            this._uctGraph.Size = new System.Drawing.Size(880, 200);
            this._uctGraph.pSmooth = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this._uctGraph.pWidth = 2F;
            // 
            // PT_TempName
            // 
            this.PT_TempName.Location = new System.Drawing.Point(12, 248);
            this.PT_TempName.Name = "PT_TempName";
            this.PT_TempName.Size = new System.Drawing.Size(105, 22);
            // 
            // PT_TimeName
            // 
            this.PT_TimeName.Location = new System.Drawing.Point(12, 270);
            this.PT_TimeName.Name = "PT_TimeName";
            this.PT_TimeName.Size = new System.Drawing.Size(105, 22);
            // 
            // PT_PID
            // 
            this.PT_PID.Location = new System.Drawing.Point(12, 292);
            this.PT_PID.Name = "PT_PID";
            this.PT_PID.Size = new System.Drawing.Size(105, 22);
            // 
            // PT_WAIT
            // 
            this.PT_WAIT.Location = new System.Drawing.Point(12, 314);
            this.PT_WAIT.Name = "PT_WAIT";
            this.PT_WAIT.Size = new System.Drawing.Size(105, 22);
            // 
            // PT_Alarm
            // 
            this.PT_Alarm.Location = new System.Drawing.Point(12, 336);
            this.PT_Alarm.Name = "PT_Alarm";
            this.PT_Alarm.Size = new System.Drawing.Size(105, 22);
            // 
            // PT_Output
            // 
            this.PT_Output.Location = new System.Drawing.Point(12, 358);
            this.PT_Output.Name = "PT_Output";
            this.PT_Output.Size = new System.Drawing.Size(105, 22);
            // 
            // gridViewPT1
            // 
            this.gridViewPT1.AllowUserToAddRows = false;
            this.gridViewPT1.ColumnHeadersVisible = false;
            this.gridViewPT1.Location = new System.Drawing.Point(122, 248);
            this.gridViewPT1.Name = "gridViewPT1";
            this.gridViewPT1.ReadOnly = true;
            this.gridViewPT1.RowHeadersVisible = false;
            this.gridViewPT1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPT1.Size = new System.Drawing.Size(880, 132);
            // 
            // grbTS
            // 
            this.grbTS.Controls.Add(this.lblTS1BlockName);
            this.grbTS.Controls.Add(this.lblTS2BlockName);
            this.grbTS.Controls.Add(this.lblTS3BlockName);
            this.grbTS.Controls.Add(this.lblTS4BlockName);
            this.grbTS.Controls.Add(this.lblTS5BlockName);
            this.grbTS.Controls.Add(this.lblTS6BlockName);
            this.grbTS.Controls.Add(this.lblTS7BlockName);
            this.grbTS.Controls.Add(this.lblTS8BlockName);
            this.grbTS.Controls.Add(this.gridViewPT2);
            this.grbTS.Location = new System.Drawing.Point(4, 388);
            this.grbTS.Name = "grbTS";
            this.grbTS.Size = new System.Drawing.Size(1008, 200);
            // 
            // lblTS1BlockName
            // 
            this.lblTS1BlockName.Location = new System.Drawing.Point(8, 16);
            this.lblTS1BlockName.Name = "lblTS1BlockName";
            this.lblTS1BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS2BlockName
            // 
            this.lblTS2BlockName.Location = new System.Drawing.Point(8, 38);
            this.lblTS2BlockName.Name = "lblTS2BlockName";
            this.lblTS2BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS3BlockName
            // 
            this.lblTS3BlockName.Location = new System.Drawing.Point(8, 60);
            this.lblTS3BlockName.Name = "lblTS3BlockName";
            this.lblTS3BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS4BlockName
            // 
            this.lblTS4BlockName.Location = new System.Drawing.Point(8, 82);
            this.lblTS4BlockName.Name = "lblTS4BlockName";
            this.lblTS4BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS5BlockName
            // 
            this.lblTS5BlockName.Location = new System.Drawing.Point(8, 104);
            this.lblTS5BlockName.Name = "lblTS5BlockName";
            this.lblTS5BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS6BlockName
            // 
            this.lblTS6BlockName.Location = new System.Drawing.Point(8, 126);
            this.lblTS6BlockName.Name = "lblTS6BlockName";
            this.lblTS6BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS7BlockName
            // 
            this.lblTS7BlockName.Location = new System.Drawing.Point(8, 148);
            this.lblTS7BlockName.Name = "lblTS7BlockName";
            this.lblTS7BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // lblTS8BlockName
            // 
            this.lblTS8BlockName.Location = new System.Drawing.Point(8, 170);
            this.lblTS8BlockName.Name = "lblTS8BlockName";
            this.lblTS8BlockName.Size = new System.Drawing.Size(105, 22);
            // 
            // gridViewPT2
            // 
            this.gridViewPT2.AllowUserToAddRows = false;
            this.gridViewPT2.ColumnHeadersVisible = false;
            this.gridViewPT2.Location = new System.Drawing.Point(118, 16);
            this.gridViewPT2.Name = "gridViewPT2";
            this.gridViewPT2.ReadOnly = true;
            this.gridViewPT2.RowHeadersVisible = false;
            this.gridViewPT2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPT2.Size = new System.Drawing.Size(880, 176);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.splitter2);
            this.tabPage12.Controls.Add(this.btnAlarmDisplay);
            this.tabPage12.Controls.Add(this.btnInputDisplay);
            this.tabPage12.Controls.Add(this.btnOUTDisplay);
            this.tabPage12.Controls.Add(this.btnPIDDisplay);
            this.tabPage12.Controls.Add(this.btnTransDisplay);
            this.tabPage12.Controls.Add(this.btnOtherDisplay);
            this.tabPage12.Controls.Add(this.grbAlarmSet);
            this.tabPage12.Controls.Add(this.grbInputSet);
            this.tabPage12.Controls.Add(this.grbOutSet);
            this.tabPage12.Controls.Add(this.grbPIDSet);
            this.tabPage12.Controls.Add(this.grbTransSet);
            this.tabPage12.Controls.Add(this.grbOtherSet);
            this.tabPage12.Name = "tabPage12";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter2.Name = "splitter2";
            // 
            // btnAlarmDisplay
            // 
            this.btnAlarmDisplay.Location = new System.Drawing.Point(8, 8);
            this.btnAlarmDisplay.Name = "btnAlarmDisplay";
            this.btnAlarmDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnInputDisplay
            // 
            this.btnInputDisplay.Location = new System.Drawing.Point(8, 52);
            this.btnInputDisplay.Name = "btnInputDisplay";
            this.btnInputDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnOUTDisplay
            // 
            this.btnOUTDisplay.Location = new System.Drawing.Point(8, 96);
            this.btnOUTDisplay.Name = "btnOUTDisplay";
            this.btnOUTDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnPIDDisplay
            // 
            this.btnPIDDisplay.Location = new System.Drawing.Point(8, 140);
            this.btnPIDDisplay.Name = "btnPIDDisplay";
            this.btnPIDDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnTransDisplay
            // 
            this.btnTransDisplay.Location = new System.Drawing.Point(8, 184);
            this.btnTransDisplay.Name = "btnTransDisplay";
            this.btnTransDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnOtherDisplay
            // 
            this.btnOtherDisplay.Location = new System.Drawing.Point(8, 228);
            this.btnOtherDisplay.Name = "btnOtherDisplay";
            this.btnOtherDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // grbAlarmSet
            // 
            this.grbAlarmSet.Controls.Add(this.grbEVT1);
            this.grbAlarmSet.Controls.Add(this.grbEVT2);
            this.grbAlarmSet.Controls.Add(this.grbEVT3);
            this.grbAlarmSet.Controls.Add(this.grbEVT4);
            this.grbAlarmSet.Controls.Add(this.grbLoopAlarm);
            this.grbAlarmSet.Location = new System.Drawing.Point(144, 0);
            this.grbAlarmSet.Name = "grbAlarmSet";
            this.grbAlarmSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbEVT1
            // 
            this.grbEVT1.Controls.Add(this.AT_cmbA1Name);
            this.grbEVT1.Controls.Add(this.AT_cmbA1);
            this.grbEVT1.Controls.Add(this.AT_HYSA1Name);
            this.grbEVT1.Controls.Add(this.AT_HYSA1);
            this.grbEVT1.Controls.Add(this.AT_DelayA1Name);
            this.grbEVT1.Controls.Add(this.AT_DelayA1);
            this.grbEVT1.Controls.Add(this.AT_cmbReiziA1Name);
            this.grbEVT1.Controls.Add(this.AT_cmbReiziA1);
            this.grbEVT1.Location = new System.Drawing.Point(8, 16);
            this.grbEVT1.Name = "grbEVT1";
            this.grbEVT1.Size = new System.Drawing.Size(400, 140);
            // 
            // AT_cmbA1Name
            // 
            this.AT_cmbA1Name.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbA1Name.Name = "AT_cmbA1Name";
            this.AT_cmbA1Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbA1
            // 
            this.AT_cmbA1.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbA1.Name = "AT_cmbA1";
            this.AT_cmbA1.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbA1.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbA1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_HYSA1Name
            // 
            this.AT_HYSA1Name.Location = new System.Drawing.Point(10, 48);
            this.AT_HYSA1Name.Name = "AT_HYSA1Name";
            this.AT_HYSA1Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_HYSA1
            // 
            this.AT_HYSA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_HYSA1.Location = new System.Drawing.Point(215, 48);
            this.AT_HYSA1.Name = "AT_HYSA1";
            this.AT_HYSA1.Size = new System.Drawing.Size(175, 21);
            this.AT_HYSA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_DelayA1Name
            // 
            this.AT_DelayA1Name.Location = new System.Drawing.Point(10, 76);
            this.AT_DelayA1Name.Name = "AT_DelayA1Name";
            this.AT_DelayA1Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_DelayA1
            // 
            this.AT_DelayA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_DelayA1.Location = new System.Drawing.Point(215, 76);
            this.AT_DelayA1.Name = "AT_DelayA1";
            this.AT_DelayA1.Size = new System.Drawing.Size(175, 21);
            this.AT_DelayA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbReiziA1Name
            // 
            this.AT_cmbReiziA1Name.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbReiziA1Name.Name = "AT_cmbReiziA1Name";
            this.AT_cmbReiziA1Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbReiziA1
            // 
            this.AT_cmbReiziA1.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbReiziA1.Name = "AT_cmbReiziA1";
            this.AT_cmbReiziA1.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbReiziA1.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbReiziA1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbEVT2
            // 
            this.grbEVT2.Controls.Add(this.AT_cmbA2Name);
            this.grbEVT2.Controls.Add(this.AT_cmbA2);
            this.grbEVT2.Controls.Add(this.AT_HYSA2Name);
            this.grbEVT2.Controls.Add(this.AT_HYSA2);
            this.grbEVT2.Controls.Add(this.AT_DelayA2Name);
            this.grbEVT2.Controls.Add(this.AT_DelayA2);
            this.grbEVT2.Controls.Add(this.AT_cmbReiziA2Name);
            this.grbEVT2.Controls.Add(this.AT_cmbReiziA2);
            this.grbEVT2.Location = new System.Drawing.Point(416, 16);
            this.grbEVT2.Name = "grbEVT2";
            this.grbEVT2.Size = new System.Drawing.Size(400, 140);
            // 
            // AT_cmbA2Name
            // 
            this.AT_cmbA2Name.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbA2Name.Name = "AT_cmbA2Name";
            this.AT_cmbA2Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbA2
            // 
            this.AT_cmbA2.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbA2.Name = "AT_cmbA2";
            this.AT_cmbA2.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbA2.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbA2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_HYSA2Name
            // 
            this.AT_HYSA2Name.Location = new System.Drawing.Point(10, 48);
            this.AT_HYSA2Name.Name = "AT_HYSA2Name";
            this.AT_HYSA2Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_HYSA2
            // 
            this.AT_HYSA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_HYSA2.Location = new System.Drawing.Point(215, 48);
            this.AT_HYSA2.Name = "AT_HYSA2";
            this.AT_HYSA2.Size = new System.Drawing.Size(175, 21);
            this.AT_HYSA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_DelayA2Name
            // 
            this.AT_DelayA2Name.Location = new System.Drawing.Point(10, 76);
            this.AT_DelayA2Name.Name = "AT_DelayA2Name";
            this.AT_DelayA2Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_DelayA2
            // 
            this.AT_DelayA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_DelayA2.Location = new System.Drawing.Point(215, 76);
            this.AT_DelayA2.Name = "AT_DelayA2";
            this.AT_DelayA2.Size = new System.Drawing.Size(175, 21);
            this.AT_DelayA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbReiziA2Name
            // 
            this.AT_cmbReiziA2Name.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbReiziA2Name.Name = "AT_cmbReiziA2Name";
            this.AT_cmbReiziA2Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbReiziA2
            // 
            this.AT_cmbReiziA2.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbReiziA2.Name = "AT_cmbReiziA2";
            this.AT_cmbReiziA2.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbReiziA2.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbReiziA2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbEVT3
            // 
            this.grbEVT3.Controls.Add(this.AT_cmbA3Name);
            this.grbEVT3.Controls.Add(this.AT_cmbA3);
            this.grbEVT3.Controls.Add(this.AT_HYSA3Name);
            this.grbEVT3.Controls.Add(this.AT_HYSA3);
            this.grbEVT3.Controls.Add(this.AT_DelayA3Name);
            this.grbEVT3.Controls.Add(this.AT_DelayA3);
            this.grbEVT3.Controls.Add(this.AT_cmbReiziA3Name);
            this.grbEVT3.Controls.Add(this.AT_cmbReiziA3);
            this.grbEVT3.Location = new System.Drawing.Point(8, 164);
            this.grbEVT3.Name = "grbEVT3";
            this.grbEVT3.Size = new System.Drawing.Size(400, 140);
            // 
            // AT_cmbA3Name
            // 
            this.AT_cmbA3Name.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbA3Name.Name = "AT_cmbA3Name";
            this.AT_cmbA3Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbA3
            // 
            this.AT_cmbA3.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbA3.Name = "AT_cmbA3";
            this.AT_cmbA3.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbA3.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbA3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_HYSA3Name
            // 
            this.AT_HYSA3Name.Location = new System.Drawing.Point(10, 48);
            this.AT_HYSA3Name.Name = "AT_HYSA3Name";
            this.AT_HYSA3Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_HYSA3
            // 
            this.AT_HYSA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_HYSA3.Location = new System.Drawing.Point(215, 48);
            this.AT_HYSA3.Name = "AT_HYSA3";
            this.AT_HYSA3.Size = new System.Drawing.Size(175, 21);
            this.AT_HYSA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_DelayA3Name
            // 
            this.AT_DelayA3Name.Location = new System.Drawing.Point(10, 76);
            this.AT_DelayA3Name.Name = "AT_DelayA3Name";
            this.AT_DelayA3Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_DelayA3
            // 
            this.AT_DelayA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_DelayA3.Location = new System.Drawing.Point(215, 76);
            this.AT_DelayA3.Name = "AT_DelayA3";
            this.AT_DelayA3.Size = new System.Drawing.Size(175, 21);
            this.AT_DelayA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbReiziA3Name
            // 
            this.AT_cmbReiziA3Name.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbReiziA3Name.Name = "AT_cmbReiziA3Name";
            this.AT_cmbReiziA3Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbReiziA3
            // 
            this.AT_cmbReiziA3.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbReiziA3.Name = "AT_cmbReiziA3";
            this.AT_cmbReiziA3.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbReiziA3.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbReiziA3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbEVT4
            // 
            this.grbEVT4.Controls.Add(this.AT_cmbA4Name);
            this.grbEVT4.Controls.Add(this.AT_cmbA4);
            this.grbEVT4.Controls.Add(this.AT_HYSA4Name);
            this.grbEVT4.Controls.Add(this.AT_HYSA4);
            this.grbEVT4.Controls.Add(this.AT_DelayA4Name);
            this.grbEVT4.Controls.Add(this.AT_DelayA4);
            this.grbEVT4.Controls.Add(this.AT_cmbReiziA4Name);
            this.grbEVT4.Controls.Add(this.AT_cmbReiziA4);
            this.grbEVT4.Location = new System.Drawing.Point(416, 164);
            this.grbEVT4.Name = "grbEVT4";
            this.grbEVT4.Size = new System.Drawing.Size(400, 140);
            // 
            // AT_cmbA4Name
            // 
            this.AT_cmbA4Name.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbA4Name.Name = "AT_cmbA4Name";
            this.AT_cmbA4Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbA4
            // 
            this.AT_cmbA4.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbA4.Name = "AT_cmbA4";
            this.AT_cmbA4.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbA4.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbA4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_HYSA4Name
            // 
            this.AT_HYSA4Name.Location = new System.Drawing.Point(10, 48);
            this.AT_HYSA4Name.Name = "AT_HYSA4Name";
            this.AT_HYSA4Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_HYSA4
            // 
            this.AT_HYSA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_HYSA4.Location = new System.Drawing.Point(215, 48);
            this.AT_HYSA4.Name = "AT_HYSA4";
            this.AT_HYSA4.Size = new System.Drawing.Size(175, 21);
            this.AT_HYSA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_DelayA4Name
            // 
            this.AT_DelayA4Name.Location = new System.Drawing.Point(10, 76);
            this.AT_DelayA4Name.Name = "AT_DelayA4Name";
            this.AT_DelayA4Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_DelayA4
            // 
            this.AT_DelayA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_DelayA4.Location = new System.Drawing.Point(215, 76);
            this.AT_DelayA4.Name = "AT_DelayA4";
            this.AT_DelayA4.Size = new System.Drawing.Size(175, 21);
            this.AT_DelayA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbReiziA4Name
            // 
            this.AT_cmbReiziA4Name.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbReiziA4Name.Name = "AT_cmbReiziA4Name";
            this.AT_cmbReiziA4Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbReiziA4
            // 
            this.AT_cmbReiziA4.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbReiziA4.Name = "AT_cmbReiziA4";
            this.AT_cmbReiziA4.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbReiziA4.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbReiziA4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbLoopAlarm
            // 
            this.grbLoopAlarm.Controls.Add(this.AT_LoopTimeName);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopTime);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopSpanName);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopSpan);
            this.grbLoopAlarm.Location = new System.Drawing.Point(8, 312);
            this.grbLoopAlarm.Name = "grbLoopAlarm";
            this.grbLoopAlarm.Size = new System.Drawing.Size(400, 84);
            // 
            // AT_LoopTimeName
            // 
            this.AT_LoopTimeName.Location = new System.Drawing.Point(10, 20);
            this.AT_LoopTimeName.Name = "AT_LoopTimeName";
            this.AT_LoopTimeName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_LoopTime
            // 
            this.AT_LoopTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_LoopTime.Location = new System.Drawing.Point(215, 20);
            this.AT_LoopTime.Name = "AT_LoopTime";
            this.AT_LoopTime.Size = new System.Drawing.Size(175, 21);
            this.AT_LoopTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_LoopSpanName
            // 
            this.AT_LoopSpanName.Location = new System.Drawing.Point(10, 48);
            this.AT_LoopSpanName.Name = "AT_LoopSpanName";
            this.AT_LoopSpanName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_LoopSpan
            // 
            this.AT_LoopSpan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_LoopSpan.Location = new System.Drawing.Point(215, 48);
            this.AT_LoopSpan.Name = "AT_LoopSpan";
            this.AT_LoopSpan.Size = new System.Drawing.Size(175, 21);
            this.AT_LoopSpan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbInputSet
            // 
            this.grbInputSet.Controls.Add(this.grbInput);
            this.grbInputSet.Controls.Add(this.groupBox1);
            this.grbInputSet.Location = new System.Drawing.Point(144, 0);
            this.grbInputSet.Name = "grbInputSet";
            this.grbInputSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbInput
            // 
            this.grbInput.Controls.Add(this.AT_cmbInputName);
            this.grbInput.Controls.Add(this.AT_cmbInput);
            this.grbInput.Controls.Add(this.AT_SCLHName);
            this.grbInput.Controls.Add(this.AT_SCLH);
            this.grbInput.Controls.Add(this.AT_SCLLName);
            this.grbInput.Controls.Add(this.AT_SCLL);
            this.grbInput.Controls.Add(this.AT_DPName);
            this.grbInput.Controls.Add(this.AT_DP);
            this.grbInput.Controls.Add(this.AT_SoName);
            this.grbInput.Controls.Add(this.AT_So);
            this.grbInput.Controls.Add(this.AT_PVfName);
            this.grbInput.Controls.Add(this.AT_PVf);
            this.grbInput.Location = new System.Drawing.Point(8, 16);
            this.grbInput.Name = "grbInput";
            this.grbInput.Size = new System.Drawing.Size(400, 196);
            // 
            // AT_cmbInputName
            // 
            this.AT_cmbInputName.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbInputName.Name = "AT_cmbInputName";
            this.AT_cmbInputName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbInput
            // 
            this.AT_cmbInput.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbInput.Name = "AT_cmbInput";
            this.AT_cmbInput.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbInput.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbInput.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_SCLHName
            // 
            this.AT_SCLHName.Location = new System.Drawing.Point(10, 48);
            this.AT_SCLHName.Name = "AT_SCLHName";
            this.AT_SCLHName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_SCLH
            // 
            this.AT_SCLH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_SCLH.Location = new System.Drawing.Point(215, 48);
            this.AT_SCLH.Name = "AT_SCLH";
            this.AT_SCLH.Size = new System.Drawing.Size(175, 21);
            this.AT_SCLH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_SCLLName
            // 
            this.AT_SCLLName.Location = new System.Drawing.Point(10, 76);
            this.AT_SCLLName.Name = "AT_SCLLName";
            this.AT_SCLLName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_SCLL
            // 
            this.AT_SCLL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_SCLL.Location = new System.Drawing.Point(215, 76);
            this.AT_SCLL.Name = "AT_SCLL";
            this.AT_SCLL.Size = new System.Drawing.Size(175, 21);
            this.AT_SCLL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_DPName
            // 
            this.AT_DPName.Location = new System.Drawing.Point(10, 104);
            this.AT_DPName.Name = "AT_DPName";
            this.AT_DPName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_DP
            // 
            this.AT_DP.Location = new System.Drawing.Point(215, 104);
            this.AT_DP.Name = "AT_DP";
            this.AT_DP.Size = new System.Drawing.Size(175, 21);
            this.AT_DP.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_DP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_SoName
            // 
            this.AT_SoName.Location = new System.Drawing.Point(10, 132);
            this.AT_SoName.Name = "AT_SoName";
            this.AT_SoName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_So
            // 
            this.AT_So.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_So.Location = new System.Drawing.Point(215, 132);
            this.AT_So.Name = "AT_So";
            this.AT_So.Size = new System.Drawing.Size(175, 21);
            this.AT_So.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_PVfName
            // 
            this.AT_PVfName.Location = new System.Drawing.Point(10, 160);
            this.AT_PVfName.Name = "AT_PVfName";
            this.AT_PVfName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_PVf
            // 
            this.AT_PVf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_PVf.Location = new System.Drawing.Point(215, 160);
            this.AT_PVf.Name = "AT_PVf";
            this.AT_PVf.Size = new System.Drawing.Size(175, 21);
            this.AT_PVf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AT_SVHName);
            this.groupBox1.Controls.Add(this.AT_SVH);
            this.groupBox1.Controls.Add(this.AT_SVLName);
            this.groupBox1.Controls.Add(this.AT_SVL);
            this.groupBox1.Location = new System.Drawing.Point(416, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 84);
            // 
            // AT_SVHName
            // 
            this.AT_SVHName.Location = new System.Drawing.Point(10, 20);
            this.AT_SVHName.Name = "AT_SVHName";
            this.AT_SVHName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_SVH
            // 
            this.AT_SVH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_SVH.Location = new System.Drawing.Point(215, 20);
            this.AT_SVH.Name = "AT_SVH";
            this.AT_SVH.Size = new System.Drawing.Size(175, 21);
            this.AT_SVH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_SVLName
            // 
            this.AT_SVLName.Location = new System.Drawing.Point(10, 48);
            this.AT_SVLName.Name = "AT_SVLName";
            this.AT_SVLName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_SVL
            // 
            this.AT_SVL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_SVL.Location = new System.Drawing.Point(215, 48);
            this.AT_SVL.Name = "AT_SVL";
            this.AT_SVL.Size = new System.Drawing.Size(175, 21);
            this.AT_SVL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbOutSet
            // 
            this.grbOutSet.Controls.Add(this.grbOUT);
            this.grbOutSet.Location = new System.Drawing.Point(144, 0);
            this.grbOutSet.Name = "grbOutSet";
            this.grbOutSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbOUT
            // 
            this.grbOUT.Controls.Add(this.AT_O1CYSName);
            this.grbOUT.Controls.Add(this.AT_O1CYS);
            this.grbOUT.Controls.Add(this.AT_O1HYSName);
            this.grbOUT.Controls.Add(this.AT_O1HYS);
            this.grbOUT.Controls.Add(this.AT_cmbDirectName);
            this.grbOUT.Controls.Add(this.AT_cmbDirect);
            this.grbOUT.Controls.Add(this.AT_cmbO2SelectName);
            this.grbOUT.Controls.Add(this.AT_cmbO2Select);
            this.grbOUT.Controls.Add(this.AT_O2CYSName);
            this.grbOUT.Controls.Add(this.AT_O2CYS);
            this.grbOUT.Controls.Add(this.AT_O2HYSName);
            this.grbOUT.Controls.Add(this.AT_O2HYS);
            this.grbOUT.Controls.Add(this.AT_OverlapName);
            this.grbOUT.Controls.Add(this.AT_Overlap);
            this.grbOUT.Location = new System.Drawing.Point(8, 16);
            this.grbOUT.Name = "grbOUT";
            this.grbOUT.Size = new System.Drawing.Size(400, 224);
            // 
            // AT_O1CYSName
            // 
            this.AT_O1CYSName.Location = new System.Drawing.Point(10, 20);
            this.AT_O1CYSName.Name = "AT_O1CYSName";
            this.AT_O1CYSName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_O1CYS
            // 
            this.AT_O1CYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_O1CYS.Location = new System.Drawing.Point(215, 20);
            this.AT_O1CYS.Name = "AT_O1CYS";
            this.AT_O1CYS.Size = new System.Drawing.Size(175, 21);
            this.AT_O1CYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_O1HYSName
            // 
            this.AT_O1HYSName.Location = new System.Drawing.Point(10, 48);
            this.AT_O1HYSName.Name = "AT_O1HYSName";
            this.AT_O1HYSName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_O1HYS
            // 
            this.AT_O1HYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_O1HYS.Location = new System.Drawing.Point(215, 48);
            this.AT_O1HYS.Name = "AT_O1HYS";
            this.AT_O1HYS.Size = new System.Drawing.Size(175, 21);
            this.AT_O1HYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbDirectName
            // 
            this.AT_cmbDirectName.Location = new System.Drawing.Point(10, 76);
            this.AT_cmbDirectName.Name = "AT_cmbDirectName";
            this.AT_cmbDirectName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbDirect
            // 
            this.AT_cmbDirect.Location = new System.Drawing.Point(215, 76);
            this.AT_cmbDirect.Name = "AT_cmbDirect";
            this.AT_cmbDirect.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbDirect.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbDirect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbO2SelectName
            // 
            this.AT_cmbO2SelectName.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbO2SelectName.Name = "AT_cmbO2SelectName";
            this.AT_cmbO2SelectName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbO2Select
            // 
            this.AT_cmbO2Select.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbO2Select.Name = "AT_cmbO2Select";
            this.AT_cmbO2Select.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbO2Select.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbO2Select.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_O2CYSName
            // 
            this.AT_O2CYSName.Location = new System.Drawing.Point(10, 132);
            this.AT_O2CYSName.Name = "AT_O2CYSName";
            this.AT_O2CYSName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_O2CYS
            // 
            this.AT_O2CYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_O2CYS.Location = new System.Drawing.Point(215, 132);
            this.AT_O2CYS.Name = "AT_O2CYS";
            this.AT_O2CYS.Size = new System.Drawing.Size(175, 21);
            this.AT_O2CYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_O2HYSName
            // 
            this.AT_O2HYSName.Location = new System.Drawing.Point(10, 160);
            this.AT_O2HYSName.Name = "AT_O2HYSName";
            this.AT_O2HYSName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_O2HYS
            // 
            this.AT_O2HYS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_O2HYS.Location = new System.Drawing.Point(215, 160);
            this.AT_O2HYS.Name = "AT_O2HYS";
            this.AT_O2HYS.Size = new System.Drawing.Size(175, 21);
            this.AT_O2HYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_OverlapName
            // 
            this.AT_OverlapName.Location = new System.Drawing.Point(10, 188);
            this.AT_OverlapName.Name = "AT_OverlapName";
            this.AT_OverlapName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_Overlap
            // 
            this.AT_Overlap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_Overlap.Location = new System.Drawing.Point(215, 188);
            this.AT_Overlap.Name = "AT_Overlap";
            this.AT_Overlap.Size = new System.Drawing.Size(175, 21);
            this.AT_Overlap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbPIDSet
            // 
            this.grbPIDSet.Controls.Add(this.grbPID);
            this.grbPIDSet.Location = new System.Drawing.Point(144, 0);
            this.grbPIDSet.Name = "grbPIDSet";
            this.grbPIDSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbPID
            // 
            this.grbPID.Controls.Add(this.AT_cmbATMName);
            this.grbPID.Controls.Add(this.AT_cmbATM);
            this.grbPID.Controls.Add(this.AT_lblATbName);
            this.grbPID.Controls.Add(this.AT_lblATb);
            this.grbPID.Controls.Add(this.AT_cmbOverShootName);
            this.grbPID.Controls.Add(this.AT_cmbOverShoot);
            this.grbPID.Controls.Add(this.AT_lblOverSetName);
            this.grbPID.Controls.Add(this.AT_lblOverSet);
            this.grbPID.Controls.Add(this.AT_cmbAbnormalName);
            this.grbPID.Controls.Add(this.AT_cmbAbnormal);
            this.grbPID.Location = new System.Drawing.Point(8, 16);
            this.grbPID.Name = "grbPID";
            this.grbPID.Size = new System.Drawing.Size(400, 168);
            // 
            // AT_cmbATMName
            // 
            this.AT_cmbATMName.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbATMName.Name = "AT_cmbATMName";
            this.AT_cmbATMName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbATM
            // 
            this.AT_cmbATM.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbATM.Name = "AT_cmbATM";
            this.AT_cmbATM.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbATM.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbATM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_lblATbName
            // 
            this.AT_lblATbName.Location = new System.Drawing.Point(10, 48);
            this.AT_lblATbName.Name = "AT_lblATbName";
            this.AT_lblATbName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_lblATb
            // 
            this.AT_lblATb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_lblATb.Location = new System.Drawing.Point(215, 48);
            this.AT_lblATb.Name = "AT_lblATb";
            this.AT_lblATb.Size = new System.Drawing.Size(175, 21);
            this.AT_lblATb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbOverShootName
            // 
            this.AT_cmbOverShootName.Location = new System.Drawing.Point(10, 76);
            this.AT_cmbOverShootName.Name = "AT_cmbOverShootName";
            this.AT_cmbOverShootName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbOverShoot
            // 
            this.AT_cmbOverShoot.Location = new System.Drawing.Point(215, 76);
            this.AT_cmbOverShoot.Name = "AT_cmbOverShoot";
            this.AT_cmbOverShoot.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbOverShoot.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbOverShoot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_lblOverSetName
            // 
            this.AT_lblOverSetName.Location = new System.Drawing.Point(10, 104);
            this.AT_lblOverSetName.Name = "AT_lblOverSetName";
            this.AT_lblOverSetName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_lblOverSet
            // 
            this.AT_lblOverSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_lblOverSet.Location = new System.Drawing.Point(215, 104);
            this.AT_lblOverSet.Name = "AT_lblOverSet";
            this.AT_lblOverSet.Size = new System.Drawing.Size(175, 21);
            this.AT_lblOverSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbAbnormalName
            // 
            this.AT_cmbAbnormalName.Location = new System.Drawing.Point(10, 132);
            this.AT_cmbAbnormalName.Name = "AT_cmbAbnormalName";
            this.AT_cmbAbnormalName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbAbnormal
            // 
            this.AT_cmbAbnormal.Location = new System.Drawing.Point(215, 132);
            this.AT_cmbAbnormal.Name = "AT_cmbAbnormal";
            this.AT_cmbAbnormal.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbAbnormal.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbAbnormal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbTransSet
            // 
            this.grbTransSet.Controls.Add(this.grbTrans);
            this.grbTransSet.Location = new System.Drawing.Point(144, 0);
            this.grbTransSet.Name = "grbTransSet";
            this.grbTransSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbTrans
            // 
            this.grbTrans.Controls.Add(this.AT_cmbTransferName);
            this.grbTrans.Controls.Add(this.AT_cmbTransfer);
            this.grbTrans.Controls.Add(this.AT_TransHName);
            this.grbTrans.Controls.Add(this.AT_TransH);
            this.grbTrans.Controls.Add(this.AT_TransLName);
            this.grbTrans.Controls.Add(this.AT_TransL);
            this.grbTrans.Location = new System.Drawing.Point(8, 16);
            this.grbTrans.Name = "grbTrans";
            this.grbTrans.Size = new System.Drawing.Size(400, 112);
            // 
            // AT_cmbTransferName
            // 
            this.AT_cmbTransferName.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbTransferName.Name = "AT_cmbTransferName";
            this.AT_cmbTransferName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTransfer
            // 
            this.AT_cmbTransfer.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbTransfer.Name = "AT_cmbTransfer";
            this.AT_cmbTransfer.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTransfer.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTransfer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_TransHName
            // 
            this.AT_TransHName.Location = new System.Drawing.Point(10, 48);
            this.AT_TransHName.Name = "AT_TransHName";
            this.AT_TransHName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_TransH
            // 
            this.AT_TransH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_TransH.Location = new System.Drawing.Point(215, 48);
            this.AT_TransH.Name = "AT_TransH";
            this.AT_TransH.Size = new System.Drawing.Size(175, 21);
            this.AT_TransH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_TransLName
            // 
            this.AT_TransLName.Location = new System.Drawing.Point(10, 76);
            this.AT_TransLName.Name = "AT_TransLName";
            this.AT_TransLName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_TransL
            // 
            this.AT_TransL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_TransL.Location = new System.Drawing.Point(215, 76);
            this.AT_TransL.Name = "AT_TransL";
            this.AT_TransL.Size = new System.Drawing.Size(175, 21);
            this.AT_TransL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbOtherSet
            // 
            this.grbOtherSet.Controls.Add(this.grbOther1);
            this.grbOtherSet.Controls.Add(this.grbOther2);
            this.grbOtherSet.Location = new System.Drawing.Point(144, 0);
            this.grbOtherSet.Name = "grbOtherSet";
            this.grbOtherSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbOther1
            // 
            this.grbOther1.Controls.Add(this.AT_cmbLOCKName);
            this.grbOther1.Controls.Add(this.AT_cmbLOCK);
            this.grbOther1.Controls.Add(this.AT_cmbManualautoName);
            this.grbOther1.Controls.Add(this.AT_cmbManualauto);
            this.grbOther1.Controls.Add(this.AT_TempStartName);
            this.grbOther1.Controls.Add(this.AT_TempStart);
            this.grbOther1.Controls.Add(this.AT_cmbSeigyoName);
            this.grbOther1.Controls.Add(this.AT_cmbSeigyo);
            this.grbOther1.Controls.Add(this.AT_cmbPowerOffName);
            this.grbOther1.Controls.Add(this.AT_cmbPowerOff);
            this.grbOther1.Controls.Add(this.AT_cmbTTaniName);
            this.grbOther1.Controls.Add(this.AT_cmbTTani);
            this.grbOther1.Controls.Add(this.AT_cmbSTmShowName);
            this.grbOther1.Controls.Add(this.AT_cmbSTmShow);
            this.grbOther1.Controls.Add(this.AT_cmbTempStepShowName);
            this.grbOther1.Controls.Add(this.AT_cmbTempStepShow);
            this.grbOther1.Controls.Add(this.AT_PatternEndTimeName);
            this.grbOther1.Controls.Add(this.AT_PatternEndTime);
            this.grbOther1.Controls.Add(this.AT_cmbHoldTempName);
            this.grbOther1.Controls.Add(this.AT_cmbHoldTemp);
            this.grbOther1.Controls.Add(this.AT_cmbTS1Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS1);
            this.grbOther1.Controls.Add(this.AT_cmbTS2Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS2);
            this.grbOther1.Controls.Add(this.AT_cmbTS3Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS3);
            this.grbOther1.Controls.Add(this.AT_cmbTS4Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS4);
            this.grbOther1.Controls.Add(this.AT_cmbTS5Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS5);
            this.grbOther1.Location = new System.Drawing.Point(8, 16);
            this.grbOther1.Name = "grbOther1";
            this.grbOther1.Size = new System.Drawing.Size(400, 448);
            // 
            // AT_cmbLOCKName
            // 
            this.AT_cmbLOCKName.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbLOCKName.Name = "AT_cmbLOCKName";
            this.AT_cmbLOCKName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbLOCK
            // 
            this.AT_cmbLOCK.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbLOCK.Name = "AT_cmbLOCK";
            this.AT_cmbLOCK.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbLOCK.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbLOCK.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbManualautoName
            // 
            this.AT_cmbManualautoName.Location = new System.Drawing.Point(10, 48);
            this.AT_cmbManualautoName.Name = "AT_cmbManualautoName";
            this.AT_cmbManualautoName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbManualauto
            // 
            this.AT_cmbManualauto.Location = new System.Drawing.Point(215, 48);
            this.AT_cmbManualauto.Name = "AT_cmbManualauto";
            this.AT_cmbManualauto.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbManualauto.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbManualauto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_TempStartName
            // 
            this.AT_TempStartName.Location = new System.Drawing.Point(10, 76);
            this.AT_TempStartName.Name = "AT_TempStartName";
            this.AT_TempStartName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_TempStart
            // 
            this.AT_TempStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_TempStart.Location = new System.Drawing.Point(215, 76);
            this.AT_TempStart.Name = "AT_TempStart";
            this.AT_TempStart.Size = new System.Drawing.Size(175, 21);
            this.AT_TempStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbSeigyoName
            // 
            this.AT_cmbSeigyoName.Location = new System.Drawing.Point(10, 104);
            this.AT_cmbSeigyoName.Name = "AT_cmbSeigyoName";
            this.AT_cmbSeigyoName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbSeigyo
            // 
            this.AT_cmbSeigyo.Location = new System.Drawing.Point(215, 104);
            this.AT_cmbSeigyo.Name = "AT_cmbSeigyo";
            this.AT_cmbSeigyo.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbSeigyo.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbSeigyo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbPowerOffName
            // 
            this.AT_cmbPowerOffName.Location = new System.Drawing.Point(10, 132);
            this.AT_cmbPowerOffName.Name = "AT_cmbPowerOffName";
            this.AT_cmbPowerOffName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbPowerOff
            // 
            this.AT_cmbPowerOff.Location = new System.Drawing.Point(215, 132);
            this.AT_cmbPowerOff.Name = "AT_cmbPowerOff";
            this.AT_cmbPowerOff.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbPowerOff.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbPowerOff.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTTaniName
            // 
            this.AT_cmbTTaniName.Location = new System.Drawing.Point(10, 160);
            this.AT_cmbTTaniName.Name = "AT_cmbTTaniName";
            this.AT_cmbTTaniName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTTani
            // 
            this.AT_cmbTTani.Location = new System.Drawing.Point(215, 160);
            this.AT_cmbTTani.Name = "AT_cmbTTani";
            this.AT_cmbTTani.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTTani.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTTani.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbSTmShowName
            // 
            this.AT_cmbSTmShowName.Location = new System.Drawing.Point(10, 188);
            this.AT_cmbSTmShowName.Name = "AT_cmbSTmShowName";
            this.AT_cmbSTmShowName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbSTmShow
            // 
            this.AT_cmbSTmShow.Location = new System.Drawing.Point(215, 188);
            this.AT_cmbSTmShow.Name = "AT_cmbSTmShow";
            this.AT_cmbSTmShow.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbSTmShow.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbSTmShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTempStepShowName
            // 
            this.AT_cmbTempStepShowName.Location = new System.Drawing.Point(10, 216);
            this.AT_cmbTempStepShowName.Name = "AT_cmbTempStepShowName";
            this.AT_cmbTempStepShowName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTempStepShow
            // 
            this.AT_cmbTempStepShow.Location = new System.Drawing.Point(215, 216);
            this.AT_cmbTempStepShow.Name = "AT_cmbTempStepShow";
            this.AT_cmbTempStepShow.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTempStepShow.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTempStepShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_PatternEndTimeName
            // 
            this.AT_PatternEndTimeName.Location = new System.Drawing.Point(10, 244);
            this.AT_PatternEndTimeName.Name = "AT_PatternEndTimeName";
            this.AT_PatternEndTimeName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_PatternEndTime
            // 
            this.AT_PatternEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_PatternEndTime.Location = new System.Drawing.Point(215, 244);
            this.AT_PatternEndTime.Name = "AT_PatternEndTime";
            this.AT_PatternEndTime.Size = new System.Drawing.Size(175, 21);
            this.AT_PatternEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbHoldTempName
            // 
            this.AT_cmbHoldTempName.Location = new System.Drawing.Point(10, 272);
            this.AT_cmbHoldTempName.Name = "AT_cmbHoldTempName";
            this.AT_cmbHoldTempName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbHoldTemp
            // 
            this.AT_cmbHoldTemp.Location = new System.Drawing.Point(215, 272);
            this.AT_cmbHoldTemp.Name = "AT_cmbHoldTemp";
            this.AT_cmbHoldTemp.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbHoldTemp.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbHoldTemp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTS1Name
            // 
            this.AT_cmbTS1Name.Location = new System.Drawing.Point(10, 300);
            this.AT_cmbTS1Name.Name = "AT_cmbTS1Name";
            this.AT_cmbTS1Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTS1
            // 
            this.AT_cmbTS1.Location = new System.Drawing.Point(215, 300);
            this.AT_cmbTS1.Name = "AT_cmbTS1";
            this.AT_cmbTS1.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTS1.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTS1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTS2Name
            // 
            this.AT_cmbTS2Name.Location = new System.Drawing.Point(10, 328);
            this.AT_cmbTS2Name.Name = "AT_cmbTS2Name";
            this.AT_cmbTS2Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTS2
            // 
            this.AT_cmbTS2.Location = new System.Drawing.Point(215, 328);
            this.AT_cmbTS2.Name = "AT_cmbTS2";
            this.AT_cmbTS2.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTS2.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTS2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTS3Name
            // 
            this.AT_cmbTS3Name.Location = new System.Drawing.Point(10, 356);
            this.AT_cmbTS3Name.Name = "AT_cmbTS3Name";
            this.AT_cmbTS3Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTS3
            // 
            this.AT_cmbTS3.Location = new System.Drawing.Point(215, 356);
            this.AT_cmbTS3.Name = "AT_cmbTS3";
            this.AT_cmbTS3.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTS3.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTS3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTS4Name
            // 
            this.AT_cmbTS4Name.Location = new System.Drawing.Point(10, 384);
            this.AT_cmbTS4Name.Name = "AT_cmbTS4Name";
            this.AT_cmbTS4Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTS4
            // 
            this.AT_cmbTS4.Location = new System.Drawing.Point(215, 384);
            this.AT_cmbTS4.Name = "AT_cmbTS4";
            this.AT_cmbTS4.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTS4.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTS4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_cmbTS5Name
            // 
            this.AT_cmbTS5Name.Location = new System.Drawing.Point(10, 412);
            this.AT_cmbTS5Name.Name = "AT_cmbTS5Name";
            this.AT_cmbTS5Name.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbTS5
            // 
            this.AT_cmbTS5.Location = new System.Drawing.Point(215, 412);
            this.AT_cmbTS5.Name = "AT_cmbTS5";
            this.AT_cmbTS5.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbTS5.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbTS5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // grbOther2
            // 
            this.grbOther2.Controls.Add(this.AT_cmbBacklightName);
            this.grbOther2.Controls.Add(this.AT_cmbBacklight);
            this.grbOther2.Controls.Add(this.AT_BacklightTimeName);
            this.grbOther2.Controls.Add(this.AT_BacklightTime);
            this.grbOther2.Controls.Add(this.AT_cmbPVcolorName);
            this.grbOther2.Controls.Add(this.AT_cmbPVcolor);
            this.grbOther2.Controls.Add(this.AT_PVcolorRangeName);
            this.grbOther2.Controls.Add(this.AT_PVcolorRange);
            this.grbOther2.Controls.Add(this.AT_ResponseDelayTimeName);
            this.grbOther2.Controls.Add(this.AT_ResponseDelayTime);
            this.grbOther2.Location = new System.Drawing.Point(416, 16);
            this.grbOther2.Name = "grbOther2";
            this.grbOther2.Size = new System.Drawing.Size(400, 168);
            // 
            // AT_cmbBacklightName
            // 
            this.AT_cmbBacklightName.Location = new System.Drawing.Point(10, 20);
            this.AT_cmbBacklightName.Name = "AT_cmbBacklightName";
            this.AT_cmbBacklightName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbBacklight
            // 
            this.AT_cmbBacklight.Location = new System.Drawing.Point(215, 20);
            this.AT_cmbBacklight.Name = "AT_cmbBacklight";
            this.AT_cmbBacklight.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbBacklight.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbBacklight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_BacklightTimeName
            // 
            this.AT_BacklightTimeName.Location = new System.Drawing.Point(10, 48);
            this.AT_BacklightTimeName.Name = "AT_BacklightTimeName";
            this.AT_BacklightTimeName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_BacklightTime
            // 
            this.AT_BacklightTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_BacklightTime.Location = new System.Drawing.Point(215, 48);
            this.AT_BacklightTime.Name = "AT_BacklightTime";
            this.AT_BacklightTime.Size = new System.Drawing.Size(175, 21);
            this.AT_BacklightTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_cmbPVcolorName
            // 
            this.AT_cmbPVcolorName.Location = new System.Drawing.Point(10, 76);
            this.AT_cmbPVcolorName.Name = "AT_cmbPVcolorName";
            this.AT_cmbPVcolorName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_cmbPVcolor
            // 
            this.AT_cmbPVcolor.Location = new System.Drawing.Point(215, 76);
            this.AT_cmbPVcolor.Name = "AT_cmbPVcolor";
            this.AT_cmbPVcolor.Size = new System.Drawing.Size(175, 21);
            this.AT_cmbPVcolor.MouseLeave += new System.EventHandler(this.lstComboBoxs_MouseLeave);
            this.AT_cmbPVcolor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstComboBoxs_MouseMove);
            // 
            // AT_PVcolorRangeName
            // 
            this.AT_PVcolorRangeName.Location = new System.Drawing.Point(10, 104);
            this.AT_PVcolorRangeName.Name = "AT_PVcolorRangeName";
            this.AT_PVcolorRangeName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_PVcolorRange
            // 
            this.AT_PVcolorRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_PVcolorRange.Location = new System.Drawing.Point(215, 104);
            this.AT_PVcolorRange.Name = "AT_PVcolorRange";
            this.AT_PVcolorRange.Size = new System.Drawing.Size(175, 21);
            this.AT_PVcolorRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AT_ResponseDelayTimeName
            // 
            this.AT_ResponseDelayTimeName.Location = new System.Drawing.Point(10, 132);
            this.AT_ResponseDelayTimeName.Name = "AT_ResponseDelayTimeName";
            this.AT_ResponseDelayTimeName.Size = new System.Drawing.Size(200, 21);
            // 
            // AT_ResponseDelayTime
            // 
            this.AT_ResponseDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AT_ResponseDelayTime.Location = new System.Drawing.Point(215, 132);
            this.AT_ResponseDelayTime.Name = "AT_ResponseDelayTime";
            this.AT_ResponseDelayTime.Size = new System.Drawing.Size(175, 21);
            this.AT_ResponseDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.splitter1);
            this.tabPage13.Controls.Add(this.btnPIDBlockDisplay);
            this.tabPage13.Controls.Add(this.btnWAITBlockDisplay);
            this.tabPage13.Controls.Add(this.btnAlarmBlockDisplay);
            this.tabPage13.Controls.Add(this.btnOutputBlockDisplay);
            this.tabPage13.Controls.Add(this.btnTSBlockDisplay);
            this.tabPage13.Controls.Add(this.grbPIDBlockSet);
            this.tabPage13.Controls.Add(this.grbWaitBlockSet);
            this.tabPage13.Controls.Add(this.grbAlarmBlockSet);
            this.tabPage13.Controls.Add(this.grbOutputBlockSet);
            this.tabPage13.Controls.Add(this.grbTSBlockSet);
            this.tabPage13.Name = "tabPage13";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Name = "splitter1";
            // 
            // btnPIDBlockDisplay
            // 
            this.btnPIDBlockDisplay.Location = new System.Drawing.Point(8, 8);
            this.btnPIDBlockDisplay.Name = "btnPIDBlockDisplay";
            this.btnPIDBlockDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnWAITBlockDisplay
            // 
            this.btnWAITBlockDisplay.Location = new System.Drawing.Point(8, 52);
            this.btnWAITBlockDisplay.Name = "btnWAITBlockDisplay";
            this.btnWAITBlockDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnAlarmBlockDisplay
            // 
            this.btnAlarmBlockDisplay.Location = new System.Drawing.Point(8, 96);
            this.btnAlarmBlockDisplay.Name = "btnAlarmBlockDisplay";
            this.btnAlarmBlockDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnOutputBlockDisplay
            // 
            this.btnOutputBlockDisplay.Location = new System.Drawing.Point(8, 140);
            this.btnOutputBlockDisplay.Name = "btnOutputBlockDisplay";
            this.btnOutputBlockDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // btnTSBlockDisplay
            // 
            this.btnTSBlockDisplay.Location = new System.Drawing.Point(8, 184);
            this.btnTSBlockDisplay.Name = "btnTSBlockDisplay";
            this.btnTSBlockDisplay.Size = new System.Drawing.Size(130, 40);
            // 
            // grbPIDBlockSet
            // 
            this.grbPIDBlockSet.Controls.Add(this.grbPIDBlock);
            this.grbPIDBlockSet.Location = new System.Drawing.Point(144, 0);
            this.grbPIDBlockSet.Name = "grbPIDBlockSet";
            this.grbPIDBlockSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbPIDBlock
            // 
            this.grbPIDBlock.Controls.Add(this.label35);
            this.grbPIDBlock.Controls.Add(this.Label171);
            this.grbPIDBlock.Controls.Add(this.Label172);
            this.grbPIDBlock.Controls.Add(this.Label173);
            this.grbPIDBlock.Controls.Add(this.Label174);
            this.grbPIDBlock.Controls.Add(this.Label175);
            this.grbPIDBlock.Controls.Add(this.Label176);
            this.grbPIDBlock.Controls.Add(this.Label177);
            this.grbPIDBlock.Controls.Add(this.Label178);
            this.grbPIDBlock.Controls.Add(this.Label179);
            this.grbPIDBlock.Controls.Add(this.Label182);
            this.grbPIDBlock.Controls.Add(this.BL_PIDPName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDIName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDDName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDARWName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDPbName);
            this.grbPIDBlock.Controls.Add(this.gridViewPIDBlock);
            this.grbPIDBlock.Location = new System.Drawing.Point(8, 16);
            this.grbPIDBlock.Name = "grbPIDBlock";
            this.grbPIDBlock.Size = new System.Drawing.Size(670, 179);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 20);
            // 
            // Label171
            // 
            this.Label171.Location = new System.Drawing.Point(112, 20);
            this.Label171.Name = "Label171";
            this.Label171.Size = new System.Drawing.Size(55, 20);
            this.Label171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label172
            // 
            this.Label172.Location = new System.Drawing.Point(167, 20);
            this.Label172.Name = "Label172";
            this.Label172.Size = new System.Drawing.Size(55, 20);
            this.Label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label173
            // 
            this.Label173.Location = new System.Drawing.Point(222, 20);
            this.Label173.Name = "Label173";
            this.Label173.Size = new System.Drawing.Size(55, 20);
            this.Label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label174
            // 
            this.Label174.Location = new System.Drawing.Point(277, 20);
            this.Label174.Name = "Label174";
            this.Label174.Size = new System.Drawing.Size(55, 20);
            this.Label174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label175
            // 
            this.Label175.Location = new System.Drawing.Point(332, 20);
            this.Label175.Name = "Label175";
            this.Label175.Size = new System.Drawing.Size(55, 20);
            this.Label175.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label176
            // 
            this.Label176.Location = new System.Drawing.Point(387, 20);
            this.Label176.Name = "Label176";
            this.Label176.Size = new System.Drawing.Size(55, 20);
            this.Label176.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label177
            // 
            this.Label177.Location = new System.Drawing.Point(442, 20);
            this.Label177.Name = "Label177";
            this.Label177.Size = new System.Drawing.Size(55, 20);
            this.Label177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label178
            // 
            this.Label178.Location = new System.Drawing.Point(497, 20);
            this.Label178.Name = "Label178";
            this.Label178.Size = new System.Drawing.Size(55, 20);
            this.Label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label179
            // 
            this.Label179.Location = new System.Drawing.Point(552, 20);
            this.Label179.Name = "Label179";
            this.Label179.Size = new System.Drawing.Size(55, 20);
            this.Label179.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label182
            // 
            this.Label182.Location = new System.Drawing.Point(607, 20);
            this.Label182.Name = "Label182";
            this.Label182.Size = new System.Drawing.Size(55, 20);
            this.Label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_PIDPName
            // 
            this.BL_PIDPName.Location = new System.Drawing.Point(8, 44);
            this.BL_PIDPName.Name = "BL_PIDPName";
            this.BL_PIDPName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_PIDIName
            // 
            this.BL_PIDIName.Location = new System.Drawing.Point(8, 69);
            this.BL_PIDIName.Name = "BL_PIDIName";
            this.BL_PIDIName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_PIDDName
            // 
            this.BL_PIDDName.Location = new System.Drawing.Point(8, 94);
            this.BL_PIDDName.Name = "BL_PIDDName";
            this.BL_PIDDName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_PIDARWName
            // 
            this.BL_PIDARWName.Location = new System.Drawing.Point(8, 119);
            this.BL_PIDARWName.Name = "BL_PIDARWName";
            this.BL_PIDARWName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_PIDPbName
            // 
            this.BL_PIDPbName.Location = new System.Drawing.Point(8, 144);
            this.BL_PIDPbName.Name = "BL_PIDPbName";
            this.BL_PIDPbName.Size = new System.Drawing.Size(100, 25);
            // 
            // gridViewPIDBlock
            // 
            this.gridViewPIDBlock.AllowUserToAddRows = false;
            this.gridViewPIDBlock.ColumnHeadersVisible = false;
            this.gridViewPIDBlock.Location = new System.Drawing.Point(112, 44);
            this.gridViewPIDBlock.Name = "gridViewPIDBlock";
            this.gridViewPIDBlock.ReadOnly = true;
            this.gridViewPIDBlock.RowHeadersVisible = false;
            this.gridViewPIDBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPIDBlock.Size = new System.Drawing.Size(550, 125);
            // 
            // grbWaitBlockSet
            // 
            this.grbWaitBlockSet.Controls.Add(this.grbWAITBlock);
            this.grbWaitBlockSet.Location = new System.Drawing.Point(144, 0);
            this.grbWaitBlockSet.Name = "grbWaitBlockSet";
            this.grbWaitBlockSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbWAITBlock
            // 
            this.grbWAITBlock.Controls.Add(this.label36);
            this.grbWAITBlock.Controls.Add(this.label34);
            this.grbWAITBlock.Controls.Add(this.label33);
            this.grbWAITBlock.Controls.Add(this.label32);
            this.grbWAITBlock.Controls.Add(this.label29);
            this.grbWAITBlock.Controls.Add(this.label31);
            this.grbWAITBlock.Controls.Add(this.label30);
            this.grbWAITBlock.Controls.Add(this.label28);
            this.grbWAITBlock.Controls.Add(this.label27);
            this.grbWAITBlock.Controls.Add(this.label26);
            this.grbWAITBlock.Controls.Add(this.label25);
            this.grbWAITBlock.Controls.Add(this.BL_WAITValueName);
            this.grbWAITBlock.Controls.Add(this.gridViewWAITBlock);
            this.grbWAITBlock.Location = new System.Drawing.Point(8, 16);
            this.grbWAITBlock.Name = "grbWAITBlock";
            this.grbWAITBlock.Size = new System.Drawing.Size(670, 79);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(100, 20);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(112, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 20);
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(167, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 20);
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(222, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 20);
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(277, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 20);
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(332, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 20);
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(387, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 20);
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(442, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 20);
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(497, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 20);
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(552, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 20);
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(607, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 20);
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_WAITValueName
            // 
            this.BL_WAITValueName.Location = new System.Drawing.Point(8, 44);
            this.BL_WAITValueName.Name = "BL_WAITValueName";
            this.BL_WAITValueName.Size = new System.Drawing.Size(100, 25);
            // 
            // gridViewWAITBlock
            // 
            this.gridViewWAITBlock.AllowUserToAddRows = false;
            this.gridViewWAITBlock.ColumnHeadersVisible = false;
            this.gridViewWAITBlock.Location = new System.Drawing.Point(112, 44);
            this.gridViewWAITBlock.Name = "gridViewWAITBlock";
            this.gridViewWAITBlock.ReadOnly = true;
            this.gridViewWAITBlock.RowHeadersVisible = false;
            this.gridViewWAITBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewWAITBlock.Size = new System.Drawing.Size(550, 25);
            // 
            // grbAlarmBlockSet
            // 
            this.grbAlarmBlockSet.Controls.Add(this.grbEVTBlock);
            this.grbAlarmBlockSet.Location = new System.Drawing.Point(144, 0);
            this.grbAlarmBlockSet.Name = "grbAlarmBlockSet";
            this.grbAlarmBlockSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbEVTBlock
            // 
            this.grbEVTBlock.Controls.Add(this.label37);
            this.grbEVTBlock.Controls.Add(this.label14);
            this.grbEVTBlock.Controls.Add(this.label13);
            this.grbEVTBlock.Controls.Add(this.label12);
            this.grbEVTBlock.Controls.Add(this.label9);
            this.grbEVTBlock.Controls.Add(this.label11);
            this.grbEVTBlock.Controls.Add(this.label10);
            this.grbEVTBlock.Controls.Add(this.label8);
            this.grbEVTBlock.Controls.Add(this.label7);
            this.grbEVTBlock.Controls.Add(this.label6);
            this.grbEVTBlock.Controls.Add(this.label5);
            this.grbEVTBlock.Controls.Add(this.BL_A100Name);
            this.grbEVTBlock.Controls.Add(this.BL_A200Name);
            this.grbEVTBlock.Controls.Add(this.BL_A300Name);
            this.grbEVTBlock.Controls.Add(this.BL_A400Name);
            this.grbEVTBlock.Controls.Add(this.gridViewEVTBlock);
            this.grbEVTBlock.Location = new System.Drawing.Point(8, 16);
            this.grbEVTBlock.Name = "grbEVTBlock";
            this.grbEVTBlock.Size = new System.Drawing.Size(670, 154);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(112, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 20);
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(167, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 20);
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(222, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 20);
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(277, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 20);
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(332, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 20);
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(387, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 20);
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(442, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 20);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(497, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 20);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(552, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 20);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(607, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 20);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_A100Name
            // 
            this.BL_A100Name.Location = new System.Drawing.Point(8, 44);
            this.BL_A100Name.Name = "BL_A100Name";
            this.BL_A100Name.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_A200Name
            // 
            this.BL_A200Name.Location = new System.Drawing.Point(8, 69);
            this.BL_A200Name.Name = "BL_A200Name";
            this.BL_A200Name.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_A300Name
            // 
            this.BL_A300Name.Location = new System.Drawing.Point(8, 94);
            this.BL_A300Name.Name = "BL_A300Name";
            this.BL_A300Name.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_A400Name
            // 
            this.BL_A400Name.Location = new System.Drawing.Point(8, 119);
            this.BL_A400Name.Name = "BL_A400Name";
            this.BL_A400Name.Size = new System.Drawing.Size(100, 25);
            // 
            // gridViewEVTBlock
            // 
            this.gridViewEVTBlock.AllowUserToAddRows = false;
            this.gridViewEVTBlock.ColumnHeadersVisible = false;
            this.gridViewEVTBlock.Location = new System.Drawing.Point(112, 44);
            this.gridViewEVTBlock.Name = "gridViewEVTBlock";
            this.gridViewEVTBlock.ReadOnly = true;
            this.gridViewEVTBlock.RowHeadersVisible = false;
            this.gridViewEVTBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewEVTBlock.Size = new System.Drawing.Size(550, 100);
            // 
            // grbOutputBlockSet
            // 
            this.grbOutputBlockSet.Controls.Add(this.grbOUTBlock);
            this.grbOutputBlockSet.Location = new System.Drawing.Point(144, 0);
            this.grbOutputBlockSet.Name = "grbOutputBlockSet";
            this.grbOutputBlockSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbOUTBlock
            // 
            this.grbOUTBlock.Controls.Add(this.label38);
            this.grbOUTBlock.Controls.Add(this.label24);
            this.grbOUTBlock.Controls.Add(this.label23);
            this.grbOUTBlock.Controls.Add(this.label22);
            this.grbOUTBlock.Controls.Add(this.label19);
            this.grbOUTBlock.Controls.Add(this.label21);
            this.grbOUTBlock.Controls.Add(this.label20);
            this.grbOUTBlock.Controls.Add(this.label18);
            this.grbOUTBlock.Controls.Add(this.label17);
            this.grbOUTBlock.Controls.Add(this.label16);
            this.grbOUTBlock.Controls.Add(this.label15);
            this.grbOUTBlock.Controls.Add(this.BL_O1HName);
            this.grbOUTBlock.Controls.Add(this.BL_O1LName);
            this.grbOUTBlock.Controls.Add(this.BL_O1RTName);
            this.grbOUTBlock.Controls.Add(this.BL_O2HName);
            this.grbOUTBlock.Controls.Add(this.BL_O2LName);
            this.grbOUTBlock.Controls.Add(this.gridViewOUTBlock);
            this.grbOUTBlock.Location = new System.Drawing.Point(8, 16);
            this.grbOUTBlock.Name = "grbOUTBlock";
            this.grbOUTBlock.Size = new System.Drawing.Size(670, 179);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 20);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(112, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 20);
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(167, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 20);
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(222, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 20);
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(277, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 20);
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(332, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 20);
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(387, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 20);
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(442, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 20);
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(497, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 20);
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(552, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 20);
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(607, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 20);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_O1HName
            // 
            this.BL_O1HName.Location = new System.Drawing.Point(8, 44);
            this.BL_O1HName.Name = "BL_O1HName";
            this.BL_O1HName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_O1LName
            // 
            this.BL_O1LName.Location = new System.Drawing.Point(8, 69);
            this.BL_O1LName.Name = "BL_O1LName";
            this.BL_O1LName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_O1RTName
            // 
            this.BL_O1RTName.Location = new System.Drawing.Point(8, 94);
            this.BL_O1RTName.Name = "BL_O1RTName";
            this.BL_O1RTName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_O2HName
            // 
            this.BL_O2HName.Location = new System.Drawing.Point(8, 119);
            this.BL_O2HName.Name = "BL_O2HName";
            this.BL_O2HName.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_O2LName
            // 
            this.BL_O2LName.Location = new System.Drawing.Point(8, 144);
            this.BL_O2LName.Name = "BL_O2LName";
            this.BL_O2LName.Size = new System.Drawing.Size(100, 25);
            // 
            // gridViewOUTBlock
            // 
            this.gridViewOUTBlock.AllowUserToAddRows = false;
            this.gridViewOUTBlock.ColumnHeadersVisible = false;
            this.gridViewOUTBlock.Location = new System.Drawing.Point(112, 44);
            this.gridViewOUTBlock.Name = "gridViewOUTBlock";
            this.gridViewOUTBlock.ReadOnly = true;
            this.gridViewOUTBlock.RowHeadersVisible = false;
            this.gridViewOUTBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewOUTBlock.Size = new System.Drawing.Size(550, 125);
            // 
            // grbTSBlockSet
            // 
            this.grbTSBlockSet.Controls.Add(this.grbTSBlock);
            this.grbTSBlockSet.Location = new System.Drawing.Point(144, 0);
            this.grbTSBlockSet.Name = "grbTSBlockSet";
            this.grbTSBlockSet.Size = new System.Drawing.Size(866, 620);
            // 
            // grbTSBlock
            // 
            this.grbTSBlock.Controls.Add(this.label4);
            this.grbTSBlock.Controls.Add(this.BlkName0);
            this.grbTSBlock.Controls.Add(this.BlkName1);
            this.grbTSBlock.Controls.Add(this.BlkName2);
            this.grbTSBlock.Controls.Add(this.BlkName3);
            this.grbTSBlock.Controls.Add(this.BlkName4);
            this.grbTSBlock.Controls.Add(this.BlkName5);
            this.grbTSBlock.Controls.Add(this.BlkName6);
            this.grbTSBlock.Controls.Add(this.BlkName7);
            this.grbTSBlock.Controls.Add(this.BlkName8);
            this.grbTSBlock.Controls.Add(this.BlkName9);
            this.grbTSBlock.Controls.Add(this.BlkName10);
            this.grbTSBlock.Controls.Add(this.BlkName11);
            this.grbTSBlock.Controls.Add(this.BlkName12);
            this.grbTSBlock.Controls.Add(this.BlkName13);
            this.grbTSBlock.Controls.Add(this.BlkName14);
            this.grbTSBlock.Controls.Add(this.BlkName15);
            this.grbTSBlock.Controls.Add(this.BL_TSOFF);
            this.grbTSBlock.Controls.Add(this.BL_TSON);
            this.grbTSBlock.Controls.Add(this.gridViewTSBlock);
            this.grbTSBlock.Location = new System.Drawing.Point(8, 16);
            this.grbTSBlock.Name = "grbTSBlock";
            this.grbTSBlock.Size = new System.Drawing.Size(840, 104);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            // 
            // BlkName0
            // 
            this.BlkName0.Location = new System.Drawing.Point(112, 20);
            this.BlkName0.Name = "BlkName0";
            this.BlkName0.Size = new System.Drawing.Size(45, 20);
            this.BlkName0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName1
            // 
            this.BlkName1.Location = new System.Drawing.Point(157, 20);
            this.BlkName1.Name = "BlkName1";
            this.BlkName1.Size = new System.Drawing.Size(45, 20);
            this.BlkName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName2
            // 
            this.BlkName2.Location = new System.Drawing.Point(202, 20);
            this.BlkName2.Name = "BlkName2";
            this.BlkName2.Size = new System.Drawing.Size(45, 20);
            this.BlkName2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName3
            // 
            this.BlkName3.Location = new System.Drawing.Point(247, 20);
            this.BlkName3.Name = "BlkName3";
            this.BlkName3.Size = new System.Drawing.Size(45, 20);
            this.BlkName3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName4
            // 
            this.BlkName4.Location = new System.Drawing.Point(292, 20);
            this.BlkName4.Name = "BlkName4";
            this.BlkName4.Size = new System.Drawing.Size(45, 20);
            this.BlkName4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName5
            // 
            this.BlkName5.Location = new System.Drawing.Point(337, 20);
            this.BlkName5.Name = "BlkName5";
            this.BlkName5.Size = new System.Drawing.Size(45, 20);
            this.BlkName5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName6
            // 
            this.BlkName6.Location = new System.Drawing.Point(382, 20);
            this.BlkName6.Name = "BlkName6";
            this.BlkName6.Size = new System.Drawing.Size(45, 20);
            this.BlkName6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName7
            // 
            this.BlkName7.Location = new System.Drawing.Point(427, 20);
            this.BlkName7.Name = "BlkName7";
            this.BlkName7.Size = new System.Drawing.Size(45, 20);
            this.BlkName7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName8
            // 
            this.BlkName8.Location = new System.Drawing.Point(472, 20);
            this.BlkName8.Name = "BlkName8";
            this.BlkName8.Size = new System.Drawing.Size(45, 20);
            this.BlkName8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName9
            // 
            this.BlkName9.Location = new System.Drawing.Point(517, 20);
            this.BlkName9.Name = "BlkName9";
            this.BlkName9.Size = new System.Drawing.Size(45, 20);
            this.BlkName9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName10
            // 
            this.BlkName10.Location = new System.Drawing.Point(562, 20);
            this.BlkName10.Name = "BlkName10";
            this.BlkName10.Size = new System.Drawing.Size(45, 20);
            this.BlkName10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName11
            // 
            this.BlkName11.Location = new System.Drawing.Point(607, 20);
            this.BlkName11.Name = "BlkName11";
            this.BlkName11.Size = new System.Drawing.Size(45, 20);
            this.BlkName11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName12
            // 
            this.BlkName12.Location = new System.Drawing.Point(652, 20);
            this.BlkName12.Name = "BlkName12";
            this.BlkName12.Size = new System.Drawing.Size(45, 20);
            this.BlkName12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName13
            // 
            this.BlkName13.Location = new System.Drawing.Point(697, 20);
            this.BlkName13.Name = "BlkName13";
            this.BlkName13.Size = new System.Drawing.Size(45, 20);
            this.BlkName13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName14
            // 
            this.BlkName14.Location = new System.Drawing.Point(742, 20);
            this.BlkName14.Name = "BlkName14";
            this.BlkName14.Size = new System.Drawing.Size(45, 20);
            this.BlkName14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName15
            // 
            this.BlkName15.Location = new System.Drawing.Point(787, 20);
            this.BlkName15.Name = "BlkName15";
            this.BlkName15.Size = new System.Drawing.Size(45, 20);
            this.BlkName15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_TSOFF
            // 
            this.BL_TSOFF.Location = new System.Drawing.Point(8, 44);
            this.BL_TSOFF.Name = "BL_TSOFF";
            this.BL_TSOFF.Size = new System.Drawing.Size(100, 25);
            // 
            // BL_TSON
            // 
            this.BL_TSON.Location = new System.Drawing.Point(8, 69);
            this.BL_TSON.Name = "BL_TSON";
            this.BL_TSON.Size = new System.Drawing.Size(100, 25);
            // 
            // gridViewTSBlock
            // 
            this.gridViewTSBlock.AllowUserToAddRows = false;
            this.gridViewTSBlock.ColumnHeadersVisible = false;
            this.gridViewTSBlock.Location = new System.Drawing.Point(112, 44);
            this.gridViewTSBlock.Name = "gridViewTSBlock";
            this.gridViewTSBlock.ReadOnly = true;
            this.gridViewTSBlock.RowHeadersVisible = false;
            this.gridViewTSBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewTSBlock.Size = new System.Drawing.Size(720, 50);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // tm3s
            // 
            this.tm3s.Interval = 3000;
            this.tm3s.Tick += new System.EventHandler(this.tm3s_Tick_1);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // formSubDisp_Set_New
            // 
            this.ClientSize = new System.Drawing.Size(1040, 720);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.PT_cmbName);
            this.Controls.Add(this.lblReadStatus);
            this.Controls.Add(this.lblErrDisp);
            this.Controls.Add(this.lblmError);
            this.Controls.Add(this.tabPattern);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "formSubDisp_Set_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_Set_New_FormClosing);
            this.Load += new System.EventHandler(this.formSubDisp_Set_New_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWAITBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOUTBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEVTBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPIDBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTSBlock)).EndInit();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.tabPattern.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.grbTS.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.grbAlarmSet.ResumeLayout(false);
            this.grbEVT1.ResumeLayout(false);
            this.grbEVT2.ResumeLayout(false);
            this.grbEVT3.ResumeLayout(false);
            this.grbEVT4.ResumeLayout(false);
            this.grbLoopAlarm.ResumeLayout(false);
            this.grbInputSet.ResumeLayout(false);
            this.grbInput.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grbOutSet.ResumeLayout(false);
            this.grbOUT.ResumeLayout(false);
            this.grbPIDSet.ResumeLayout(false);
            this.grbPID.ResumeLayout(false);
            this.grbTransSet.ResumeLayout(false);
            this.grbTrans.ResumeLayout(false);
            this.grbOtherSet.ResumeLayout(false);
            this.grbOther1.ResumeLayout(false);
            this.grbOther2.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.grbPIDBlockSet.ResumeLayout(false);
            this.grbPIDBlock.ResumeLayout(false);
            this.grbWaitBlockSet.ResumeLayout(false);
            this.grbWAITBlock.ResumeLayout(false);
            this.grbAlarmBlockSet.ResumeLayout(false);
            this.grbEVTBlock.ResumeLayout(false);
            this.grbOutputBlockSet.ResumeLayout(false);
            this.grbOUTBlock.ResumeLayout(false);
            this.grbTSBlockSet.ResumeLayout(false);
            this.grbTSBlock.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem UnittounitSettingValueCopyJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendingAndReceivingOfTheSettingValueGToolStripMenuItem;
    }
}
