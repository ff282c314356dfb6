/*
 * Shows one grid row per connected device and turns clicks on that grid into commands for a shared
 * TaskMgr. InitializeProc must hand over the task first; LoadProc then rebuilds the eighteen
 * columns, adds ConnectCnt rows, records baseline column widths, row height, grid size and font
 * size, writes the device names and attaches the resize handlers. RefreshScreen repaints every
 * row's values and colour indicators from the task's data and state flags. CellClick passes the
 * 1-based row number to the task's pattern, AT, RUN or STOP handlers. Two resize paths scale
 * against fixed baselines: ResizeControls uses the sizes SaveSizes took at construction, and
 * dataGridView1_Resize uses the sizes LoadProc recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ShinkoComm_V202;
using MISAFEN;   //2019.12.24追加

namespace MISAFEN
{
    /// <summary>
    /// A UserControl holding a single grid; the load, refresh and click paths all read _task, so
    /// InitializeProc has to run before any of them.
    /// </summary>
    public class tabMultiChannel : UserControl
    {
        #region　初期化処理
        /// <summary>
        /// Holds designer components for disposal; InitializeComponent creates none, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn3;
        /// <summary>
        /// Public so callers can reach the grid directly; LoadProc replaces the designer columns,
        /// so indexes used elsewhere follow LoadProc's order: 0 No., 1 device name, 2 PTN, 3 STEP,
        /// 4 PV, 5 SV, 6 TIME, 7 OUT1, 8 OUT2, 9 to 12 EVT1 to EVT4, 13 LP, 14 TS, 15 AT, 16 RUN,
        /// 17 STOP.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewButtonColumn Column13;
        private System.Windows.Forms.DataGridViewButtonColumn Column11;
        private System.Windows.Forms.DataGridViewButtonColumn Column12;

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base class
        /// dispose the grid and the other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the design-time layout: a read-only, single-select grid with hidden row headers
        /// and auto-sized, wrapping column headers, with CellClick and this control's Resize wired
        /// to the handlers below. The columns made here show only until LoadProc clears them and
        /// builds its own, but the sizes set here are what SaveSizes records as the resize
        /// baseline.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabMultiChannel));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn3 = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CausesValidation = false;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column15,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column17,
            this.Column18,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column14,
            this.Column16,
            this.Column13,
            this.Column11,
            this.Column12});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column15
            // 
            this.Column15.FillWeight = 65.2568F;
            resources.ApplyResources(this.Column15, "Column15");
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 279.054F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 79.55813F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 81.12176F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 158.192F;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.FillWeight = 154.0592F;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 116.9008F;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column17
            // 
            this.Column17.FillWeight = 58.29858F;
            resources.ApplyResources(this.Column17, "Column17");
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column18
            // 
            this.Column18.FillWeight = 60.21231F;
            resources.ApplyResources(this.Column18, "Column18");
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.FillWeight = 62.0586F;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.FillWeight = 63.83979F;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.FillWeight = 65.55821F;
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.FillWeight = 67.21606F;
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            this.Column14.FillWeight = 68.8155F;
            resources.ApplyResources(this.Column14, "Column14");
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column16
            // 
            this.Column16.FillWeight = 70.35853F;
            resources.ApplyResources(this.Column16, "Column16");
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            this.Column13.FillWeight = 102.6388F;
            resources.ApplyResources(this.Column13, "Column13");
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column11
            // 
            this.Column11.FillWeight = 123.7681F;
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column12
            // 
            this.Column12.FillWeight = 123.0929F;
            resources.ApplyResources(this.Column12, "Column12");
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.FillWeight = 102.6388F;
            resources.ApplyResources(this.dataGridViewButtonColumn1, "dataGridViewButtonColumn1");
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.FillWeight = 123.7681F;
            resources.ApplyResources(this.dataGridViewButtonColumn2, "dataGridViewButtonColumn2");
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewButtonColumn3
            // 
            this.dataGridViewButtonColumn3.FillWeight = 123.0929F;
            resources.ApplyResources(this.dataGridViewButtonColumn3, "dataGridViewButtonColumn3");
            this.dataGridViewButtonColumn3.Name = "dataGridViewButtonColumn3";
            this.dataGridViewButtonColumn3.ReadOnly = true;
            this.dataGridViewButtonColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabMultiChannel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.dataGridView1);
            this.Name = "tabMultiChannel";
            resources.ApplyResources(this, "$this");
            this.Resize += new System.EventHandler(this.tabMultiChannel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets one designer column header from the string resources; LoadProc later clears that
        /// column, so the text lasts only until then.
        /// </summary>
        private void InitLang_tabMultiChannel()
        {
            Column1.HeaderText = Properties.Resources.tabMultiChannel_000_Column1_HeaderText;
        }

        /// <summary>
        /// Baseline width of each grid column, captured once in LoadProc; the array must be at
        /// least as long as the column count, or the capture loop and dataGridView1_Resize index
        /// past its end.
        /// </summary>
        private float[] _datagrid1Width = new float[18];
        /// <summary>
        /// Row height read from row 0 in LoadProc; every row is scaled from this one value.
        /// </summary>
        private float _datagrid1Height;
        /// <summary>
        /// Grid height at LoadProc time; each resize scales from this fixed value rather than from
        /// the last size, so rounding does not build up across resizes.
        /// </summary>
        private float _datagrid1OldHeight;
        /// <summary>
        /// Grid width at LoadProc time; dataGridView1_Resize divides by it, so that handler must
        /// not run before LoadProc has set it.
        /// </summary>
        private float _datagrid1OldWidth;
        /// <summary>
        /// Grid font size at LoadProc time; the grid font is rescaled from it in proportion to
        /// width only.
        /// </summary>
        private float _datagrid1OldFontSize;


        /// <summary>
        /// InitializeComponent must run before SaveSizes, because SaveSizes records the size and
        /// position of the controls it creates; the language step between them changes only header
        /// text.
        /// </summary>
        public tabMultiChannel()
        {
            InitializeComponent();

            InitLang_tabMultiChannel();

            SaveSizes();
        }

        // リサイズ時
        private void tabMultiChannel_Resize(object sender, EventArgs e)
        {
            // Resizes that happen before InitializeProc has set _task are ignored, so the controls
            // keep their designer sizes until then.
            if (_task == null) { return; }
            ResizeControls();
        }
        #endregion

        #region    初期化処理、終了処理

        /// <summary>
        /// Shared data and command object for every device row; set by InitializeProc and read by
        /// every load, refresh and click path.
        /// </summary>
        TaskMgr _task;

        /// <summary>
        /// Must be called before LoadProc, RefreshScreen or any click, since those read _task
        /// without a null check.
        /// </summary>
        public void InitializeProc(TaskMgr task)
        {
            _task = task;
        }

        public void EndProc()
        {

        }

        /// <summary>
        /// Rebuilds the grid from scratch: clears the designer columns, adds eighteen columns in a
        /// fixed order, adds one row per connected device, records the baselines used by
        /// dataGridView1_Resize, writes device names and attaches the resize handlers. Needs _task
        /// set and ConnectCnt of at least 1, since the baseline row height is read from Rows[0].
        /// </summary>
        public void LoadProc()
        {
            // No:ヘッダーを追加
            dataGridView1.Columns.Clear();
            // Column 0 holds the 1-based device number; each column's Name is "column" plus its
            // index, so column0 to column17 line up with the cell indexes used in MoziShow and
            // CellClick.
            DataGridViewColumn newColumn1 = new DataGridViewColumn();
            DataGridViewCell cellTemplate1 = new DataGridViewTextBoxCell();
            newColumn1.HeaderText = "No.";                              // Header Text
            newColumn1.Name = "column" + 0.ToString();                  // Header Name
            newColumn1.Visible = true;                                  // Visible
            newColumn1.Width = 36;
            newColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate1.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newColumn1.CellTemplate = cellTemplate1;
            dataGridView1.Columns.Add(newColumn1);

            // Column 1 shows the device name from EqNames, with its header from the string
            // resources; MoziShow paints this cell red when data is missing or the port is closed.
            DataGridViewColumn newColumn2 = new DataGridViewColumn();
            DataGridViewCell cellTemplate2 = new DataGridViewTextBoxCell();
            newColumn2.HeaderText = Properties.Resources.cmd004;        // Header Text
            newColumn2.Name = "column" + 1.ToString();                  // Header Name
            newColumn2.Visible = true;                                  // Visible
            newColumn2.Width = 164;
            newColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate2.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newColumn2.CellTemplate = cellTemplate2;
            dataGridView1.Columns.Add(newColumn2);

            // Column 2 shows the pattern; a click on it is handled by case 2 in CellClick.
            DataGridViewColumn newColumn3 = new DataGridViewColumn();
            DataGridViewCell cellTemplate3 = new DataGridViewTextBoxCell();
            newColumn3.HeaderText = "PTN";                              // Header Text
            newColumn3.Name = "column" + 2.ToString();                  // Header Name
            newColumn3.Visible = true;                                  // Visible
            newColumn3.Width = 47;
            newColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate3.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn3.CellTemplate = cellTemplate3;
            dataGridView1.Columns.Add(newColumn3);

            // Column 3 shows the step, filled only while bit 8 of Mon3_StateFlag is on.
            DataGridViewColumn newColumn4 = new DataGridViewColumn();
            DataGridViewCell cellTemplate4 = new DataGridViewTextBoxCell();
            newColumn4.HeaderText = "STEP";                             // Header Text
            newColumn4.Name = "column" + 3.ToString();                  // Header Name
            newColumn4.Visible = true;                                  // Visible
            newColumn4.Width = 47;
            newColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate4.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn4.CellTemplate = cellTemplate4;
            dataGridView1.Columns.Add(newColumn4);

            // Column 4 holds PV text in deep pink; the colour sits on the cell template, so every
            // row added later inherits it.
            DataGridViewColumn newColumn5 = new DataGridViewColumn();
            DataGridViewCell cellTemplate5 = new DataGridViewTextBoxCell();
            newColumn5.HeaderText = "PV";                               // Header Text
            newColumn5.Name = "column" + 4.ToString();                  // Header Name
            newColumn5.Visible = true;                                  // Visible
            newColumn5.Width = 70;
            cellTemplate5.Style.ForeColor = Color.DeepPink;             // ForeColor
            newColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate5.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn5.CellTemplate = cellTemplate5;
            dataGridView1.Columns.Add(newColumn5);

            // Column 5 holds SV in dark green, set on the template the same way as PV.
            DataGridViewColumn newColumn6 = new DataGridViewColumn();
            DataGridViewCell cellTemplate6 = new DataGridViewTextBoxCell();
            newColumn6.HeaderText = "SV";                               // Header Text
            newColumn6.Name = "column" + 5.ToString();                  // Header Name
            newColumn6.Visible = true;                                  // Visible
            newColumn6.Width = 70;
            cellTemplate6.Style.ForeColor = Color.DarkGreen;            // ForeColor
            newColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate6.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn6.CellTemplate = cellTemplate6;
            dataGridView1.Columns.Add(newColumn6);

            // Column 6 holds time text, filled only while bit 8 of Mon3_StateFlag is on.
            DataGridViewColumn newColumn7 = new DataGridViewColumn();
            DataGridViewCell cellTemplate7 = new DataGridViewTextBoxCell();
            newColumn7.HeaderText = "TIME";                             // Header Text
            newColumn7.Name = "column" + 6.ToString();                  // Header Name
            newColumn7.Visible = true;                                  // Visible
            newColumn7.Width = 50;
            newColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate7.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn7.CellTemplate = cellTemplate7;
            dataGridView1.Columns.Add(newColumn7);

            // Columns 7 and 8 carry output values and turn sky blue when their Mon1_StateFlag bit
            // is on.
            DataGridViewColumn newColumn8 = new DataGridViewColumn();
            DataGridViewCell cellTemplate8 = new DataGridViewTextBoxCell();
            newColumn8.HeaderText = "OUT1";                             // Header Text
            newColumn8.Name = "column" + 7.ToString();                  // Header Name
            newColumn8.Visible = true;                                  // Visible
            newColumn8.Width = 45;
            newColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate8.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn8.CellTemplate = cellTemplate8;
            dataGridView1.Columns.Add(newColumn8);

            DataGridViewColumn newColumn9 = new DataGridViewColumn();
            DataGridViewCell cellTemplate9 = new DataGridViewTextBoxCell();
            newColumn9.HeaderText = "OUT2";                             // Header Text
            newColumn9.Name = "column" + 8.ToString();                  // Header Name
            newColumn9.Visible = true;                                  // Visible
            newColumn9.Width = 45;
            newColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            cellTemplate9.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn9.CellTemplate = cellTemplate9;
            dataGridView1.Columns.Add(newColumn9);

            // Columns 9 to 14 are indicator cells that MoziShow only colours and never writes text
            // to; they set no alignment, so they use the grid default.
            DataGridViewColumn newColumn10 = new DataGridViewColumn();
            DataGridViewCell cellTemplate10 = new DataGridViewTextBoxCell();
            newColumn10.HeaderText = "EVT1";                            // Header Text
            newColumn10.Name = "column" + 9.ToString();                 // Header Name
            newColumn10.Visible = true;                                 // Visible
            newColumn10.Width = 45;
            newColumn10.CellTemplate = cellTemplate10;
            newColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;   // SortMode
            dataGridView1.Columns.Add(newColumn10);

            DataGridViewColumn newColumn11 = new DataGridViewColumn();
            DataGridViewCell cellTemplate11 = new DataGridViewTextBoxCell();
            newColumn11.HeaderText = "EVT2";                            // Header Text
            newColumn11.Name = "column" + 10.ToString();                // Header Name
            newColumn11.Visible = true;                                 // Visible
            newColumn11.Width = 45;
            newColumn11.CellTemplate = cellTemplate11;
            newColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn11);

            DataGridViewColumn newColumn12 = new DataGridViewColumn();
            DataGridViewCell cellTemplate12 = new DataGridViewTextBoxCell();
            newColumn12.HeaderText = "EVT3";                            // Header Text
            newColumn12.Name = "column" + 11.ToString();                // Header Name
            newColumn12.Visible = true;                                 // Visible
            newColumn12.Width = 45;
            newColumn12.CellTemplate = cellTemplate12;
            newColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn12);

            DataGridViewColumn newColumn13 = new DataGridViewColumn();
            DataGridViewCell cellTemplate13 = new DataGridViewTextBoxCell();
            newColumn13.HeaderText = "EVT4";                            // Header Text
            newColumn13.Name = "column" + 12.ToString();                // Header Name
            newColumn13.Visible = true;                                 // Visible
            newColumn13.Width = 45;
            newColumn13.CellTemplate = cellTemplate13;
            newColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn13);

            DataGridViewColumn newColumn14 = new DataGridViewColumn();
            DataGridViewCell cellTemplate14 = new DataGridViewTextBoxCell();
            newColumn14.HeaderText = "LP";                              // Header Text
            newColumn14.Name = "column" + 13.ToString();                // Header Name
            newColumn14.Visible = true;                                 // Visible
            newColumn14.Width = 35;
            newColumn14.CellTemplate = cellTemplate14;
            newColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn14);

            DataGridViewColumn newColumn15 = new DataGridViewColumn();
            DataGridViewCell cellTemplate15 = new DataGridViewTextBoxCell();
            newColumn15.HeaderText = "TS";                              // Header Text
            newColumn15.Name = "column" + 14.ToString();                // Header Name
            newColumn15.Visible = true;                                 // Visible
            newColumn15.Width = 35;
            newColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            newColumn15.CellTemplate = cellTemplate15;
            dataGridView1.Columns.Add(newColumn15);

            // Columns 15 to 17 are button columns, and CellClick maps cases 15, 16 and 17 to the
            // AT, RUN and STOP commands, so these three must stay at these indexes.
            DataGridViewButtonColumn newColumn16 = new DataGridViewButtonColumn();
            newColumn16.FlatStyle = FlatStyle.Popup;
            newColumn16.HeaderText = "AT";                              // Header Text
            newColumn16.Name = "column" + 15.ToString();                // Header Name
            newColumn16.Visible = true;                                 // Visible
            newColumn16.Width = 50;
            newColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            newColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn16);

            DataGridViewButtonColumn newColumn17 = new DataGridViewButtonColumn();
            newColumn17.FlatStyle = FlatStyle.Popup;
            newColumn17.HeaderText = "RUN";                             // Header Text
            newColumn17.Name = "column" + 16.ToString();                // Header Name
            newColumn17.Visible = true;                                 // Visible
            newColumn17.Width = 60;
            newColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn17);

            DataGridViewButtonColumn newColumn18 = new DataGridViewButtonColumn();
            newColumn18.FlatStyle = FlatStyle.Popup;
            newColumn18.HeaderText = "STOP";                            // Header Text
            newColumn18.Name = "column" + 17.ToString();                // Header Name
            newColumn18.Visible = true;                                 // Visible
            newColumn18.Width = 60;
            newColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;  // SortMode
            dataGridView1.Columns.Add(newColumn18);

            // ボタンの設定
            dataGridView1.DefaultCellStyle.BackColor = SystemColors.Control;                    // BackColors
            // Selection colours match the normal colours so a selected cell still shows its state
            // colour instead of a highlight; MoziShow sets SelectionBackColor next to BackColor on
            // each cell for the same reason.
            dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Control;           // SelectionBackColors
            dataGridView1.DefaultCellStyle.ForeColor = SystemColors.ControlText;                // ForeColor
            dataGridView1.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;       // SelectionForeColor

            // 行データを追加
            for (short i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // One empty row per connected device; row i stands for device i + 1 throughout
                // this control.
                DataGridViewRow rowParam = new DataGridViewRow();
                dataGridView1.Rows.Add(rowParam);
            }

            // Noセット
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // This 1-based numbering matches num in CellClick and no in MoziShow.
                dataGridView1[0, i].Value = (i + 1);
            }


            // 行高さを固定
            for (short i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // Fixed 25 pixel rows; this height becomes the baseline that dataGridView1_Resize
                // scales.
                dataGridView1.Rows[i].Height = 25;
            }

            // 列幅を記憶しておく
            for (short i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Captures every column width right after the columns are added; these values, not
                // the current widths, are what each later grid resize scales from.
                _datagrid1Width[i] = dataGridView1.Columns[i].Width;
            }

            // 行高さを記憶しておく
            _datagrid1Height = dataGridView1.Rows[0].Height;

            // リサイズを変更
            _datagrid1OldWidth = dataGridView1.Width;
            // The grid size and font at this point become the fixed denominators for
            // dataGridView1_Resize, which is attached only below, so they are set before it can
            // fire.
            _datagrid1OldHeight = dataGridView1.Height;
            _datagrid1OldFontSize = dataGridView1.Font.Size;

            // 機器名称の表示
            EqNameUpdate();

            // Each handler is detached before it is attached, so neither the designer's Resize
            // handler nor an earlier LoadProc leaves a second one behind.
            this.Resize -= new EventHandler(tabMultiChannel_Resize);
            this.Resize += new EventHandler(tabMultiChannel_Resize);
            dataGridView1.Resize -= new EventHandler(dataGridView1_Resize);
            // The grid's own Resize handler is attached only here, after the baselines exist,
            // because it divides by _datagrid1OldWidth and _datagrid1OldHeight.
            dataGridView1.Resize += new EventHandler(dataGridView1_Resize);
        }
        #endregion

        #region    CellClick
        /// <summary>
        /// Turns a click in column 2, 15, 16 or 17 into a command for the device in that row;
        /// clicks in any other column fall through the switch and do nothing.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The task works with 1-based device numbers; a header click has RowIndex -1, giving
            // 0, which the next check rejects.
            int num = e.RowIndex + 1;

            if (num < 1) { return; }
            // Clicks are ignored while the shared data entry under this key is marked empty or the
            // port is closed, the same condition under which MoziShow blanks the rows.
            string sKey = Common.GetDicKey(160, 0, 0);     // 混在     
            if (_task.DataEmpty[sKey] || _task.ComPortOpen == false) { return; }   // 混在      
            
            // Cases use the column indexes LoadProc laid out; every command case first refuses
            // with a message while bit 2 of Mon3_StateFlag is on.
            switch (e.ColumnIndex)
            {
                // パターン番号表記
                case 2:             
                    // This guard returns before any command is sent, so the message box is the
                    // only effect of the click.
                    if (_task.Mon3_StateFlag.BitONCheck(2))
                    {//メッセージ
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);//2019.05.21
                        return;
                    }
                    // The pattern label step runs only while bit 8 is off, which is also when
                    // MoziShow shows the pattern through MakeText instead of the packed PTN and
                    // STEP value.
                    if (_task.Mon3_StateFlag.BitOFFCheck(8))
                    {
                        _task.PTNLableProc(num, this);           // ラベル出力（INDEX番号）
                    }
                    break;
                // AT
                case 15:
                    // Exit以外なら動作を許可しない
                    if (_task.Mon3_StateFlag.BitONCheck(2))
                    {//メッセージ
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);//2019.05.21
                        return;
                    }
                    // The task receives the 1-based device number, not the grid row index.
                    _task.ATButtonProc(num);
                    break;
                // RUN
                case 16:
                    // Exit以外なら動作を許可しない
                    if (_task.Mon3_StateFlag.BitONCheck(2))
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);//2019.05.21
                        return;
                    }
                    // RUN follows the same guard and passes the same number; MoziShow paints this
                    // cell sky blue while bit 8 of Mon3_StateFlag is on.
                    _task.RUNButtonProc(num);
                    break;
                // STOP
                case 17:
                    // Exit以外なら動作を許可しない
                    if (_task.Mon3_StateFlag.BitONCheck(2))
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);//2019.05.21
                        return;
                    }
                    // STOP gets the same 1-based number after the same guard.
                    _task.STOPButtonProc(num);
                    break;
            }
        }
        #endregion

        #region    Resize処理
        /// <summary>
        /// Records the size of this control and the position, size and font of its children down to
        /// five levels, one list per depth, as the baseline for ResizeControls. It runs once, from
        /// the constructor, so every later resize is a ratio of the designer size.
        /// </summary>
        private void SaveSizes()
        {
            // These two values are the denominators of w_per and h_per in ResizeControls.
            _uctWidth = this.Width;
            _uctHeight = this.Height;
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            _uctF3 = new List<ControlPositionType>();
            _uctF4 = new List<ControlPositionType>();
            // Direct children go into _uctF0 and deeper controls into the list for their depth; a
            // direct child that is itself a UserControl is recorded but not walked into.
            foreach (Control Ctl0 in Controls)
            {
                _uctF0.Add(Common.CreateControlPos(Ctl0));
                if (!(Ctl0 is UserControl) && Ctl0.HasChildren)
                {
                    foreach (Control Ctl1 in Ctl0.Controls)
                    {
                        _uctF1.Add(Common.CreateControlPos(Ctl1));
                        if (!(Ctl0 is UserControl) && Ctl1.HasChildren)
                        {
                            foreach (Control Ctl2 in Ctl1.Controls)
                            {
                                _uctF2.Add(Common.CreateControlPos(Ctl2));
                                if (!(Ctl2 is UserControl) && Ctl2.HasChildren)
                                {
                                    foreach (Control Ctl3 in Ctl2.Controls)
                                    {
                                        _uctF3.Add(Common.CreateControlPos(Ctl3));
                                        if (!(Ctl3 is UserControl) && Ctl3.HasChildren)
                                        {
                                            foreach (Control Ctl4 in Ctl3.Controls)
                                            {
                                                _uctF4.Add(Common.CreateControlPos(Ctl4));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        private float _uctWidth;
        private float _uctHeight;
        /// <summary>
        /// One baseline list per nesting depth; ResizeControls searches only the list for the depth
        /// it is at, so a control is matched against entries from its own level.
        /// </summary>
        private List<ControlPositionType> _uctF0, _uctF1, _uctF2, _uctF3, _uctF4;

        /// <summary>
        /// Scales the children of this control by the ratio of the current size to the size
        /// SaveSizes recorded, for three levels of nesting. Left and width use the width ratio, top
        /// and height the height ratio, and fonts use the smaller of the two so text does not grow
        /// faster than its box in either direction.
        /// </summary>
        private void ResizeControls()
        {
            float w_per = 0, h_per = 0;
            int fontSize = 10, width, height;
            int tmpIndex = 0;

            // Example: a baseline of 800 by 600 resized to 1200 by 750 gives w_per 1.5 and h_per
            // 1.25.
            w_per = ((float)(this.Width) / _uctWidth);
            h_per = ((float)(this.Height) / _uctHeight);
            // Suspending layout keeps the control from laying out again after each of the many
            // bounds changes below.
            this.SuspendLayout();

            foreach (Control Ctl0 in Controls)
            {
                // A control not found in the baseline list gets an index below 0 and is left as it
                // is, along with its children.
                tmpIndex = Common.SearchCtrlIndex(Ctl0, _uctF0);
                if (tmpIndex >= 0)
                {
                    // Position and size come from the saved baseline times the ratio, never from
                    // the current value, so repeated resizes do not compound rounding.
                    Ctl0.Left = (int)(w_per * _uctF0[tmpIndex].Left);
                    Ctl0.Top = (int)(h_per * _uctF0[tmpIndex].Top);
                    width = (int)(w_per * _uctF0[tmpIndex].Width);
                    height = (int)(h_per * _uctF0[tmpIndex].Height);
                    // When this control is the grid, setting Size raises its Resize event, so
                    // dataGridView1_Resize rescales its columns, rows and font here once LoadProc
                    // has attached it; the Font assigned a few lines below then replaces the font
                    // that handler chose.
                    Ctl0.Size = new Size(width, height);
                    // Example with the ratios above: a baseline font of 8.25 times min(1.5, 1.25)
                    // is about 10.3, truncated to 10.
                    fontSize = (int)(_uctF0[tmpIndex].FontSize * System.Math.Min(w_per, h_per));
                    // Fonts that started below 13 are capped at 12 however large the control
                    // grows, and no font drops below 9; a baseline of 20 at ratio 0.4 gives 8,
                    // raised to 9.
                    if (_uctF0[tmpIndex].FontSize < 13 && fontSize > 12) fontSize = 12;
                    if (fontSize < 9) fontSize = 9;        //追加2016.07.04
                    System.Drawing.Font font0 = new Font(_uctF0[tmpIndex].FontName, fontSize, _uctF0[tmpIndex].FontStyle);
                    // A first-level control named lblWait keeps its own font; only its position
                    // and size change.
                    if (Ctl0.Name != "lblWait")
                        Ctl0.Font = font0;
                    // Children and grandchildren are rescaled by the same rules, each looked up in
                    // the baseline list for its own depth.
                    if (Ctl0.HasChildren == true)
                    {
                        foreach (Control Ctl1 in Ctl0.Controls)
                        {
                            tmpIndex = Common.SearchCtrlIndex(Ctl1, _uctF1);
                            if (tmpIndex >= 0)
                            {
                                Ctl1.Left = (int)(w_per * _uctF1[tmpIndex].Left);
                                Ctl1.Top = (int)(h_per * _uctF1[tmpIndex].Top);
                                width = (int)(w_per * _uctF1[tmpIndex].Width);
                                height = (int)(h_per * _uctF1[tmpIndex].Height);
                                Ctl1.Size = new Size(width, height);
                                fontSize = (int)(_uctF1[tmpIndex].FontSize * System.Math.Min(w_per, h_per));
                                if (_uctF1[tmpIndex].FontSize < 13 && fontSize > 12) fontSize = 12;
                                if (fontSize < 9) fontSize = 9;        //追加2016.07.04
                                Font font1 = new Font(_uctF1[tmpIndex].FontName, fontSize, _uctF1[tmpIndex].FontStyle);
                                // Unlike the first level, no control name is exempt from the font
                                // change at this depth.
                                Ctl1.Font = font1;
                                if (Ctl1.HasChildren == true)
                                {
                                    foreach (Control Ctl2 in Ctl1.Controls)
                                    {
                                        tmpIndex = Common.SearchCtrlIndex(Ctl2, _uctF2);
                                        if (tmpIndex >= 0)
                                        {
                                            Ctl2.Left = (int)(w_per * _uctF2[tmpIndex].Left);
                                            Ctl2.Top = (int)(h_per * _uctF2[tmpIndex].Top);
                                            width = (int)(w_per * _uctF2[tmpIndex].Width);
                                            height = (int)(h_per * _uctF2[tmpIndex].Height);
                                            Ctl2.Size = new Size(width, height);
                                            fontSize = (int)(_uctF2[tmpIndex].FontSize * System.Math.Min(w_per, h_per));
                                            if (_uctF2[tmpIndex].FontSize < 13 && fontSize > 12) fontSize = 12;
                                            if (fontSize < 9) fontSize = 9;        //追加2016.07.04
                                            Font font2 = new Font(_uctF2[tmpIndex].FontName, fontSize, _uctF2[tmpIndex].FontStyle);
                                            Ctl2.Font = font2;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }

        }


        // リサイズ時
        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            // Scales the grid's columns, rows and font from the LoadProc baselines; only LoadProc
            // attaches it, so those baselines are set before it runs.
            var dgv = sender as DataGridView;
            float width = dgv.Width;
            float height = dgv.Height;

            // サイズから列幅を再計算
            float fontsize = 10;
            for (short i = 0; i < dgv.Columns.Count; i++)
            {
                // Each column keeps its LoadProc width times the width ratio. Example: PV's 70
                // pixels with the grid grown from 800 to 1200 wide becomes 105. The loop indexes
                // _datagrid1Width by column, so the grid must not hold more columns than that
                // array.
                dgv.Columns[i].Width = (int)(_datagrid1Width[i] * (width / _datagrid1OldWidth));
            }

            // サイズから行高さを再計算
            for (short i = 0; i < dgv.Rows.Count; i++)
            {
                // Every row takes the one baseline height times the height ratio, so all rows end
                // up the same height. Example: 25 pixels with the grid going from 400 to 500 high
                // gives 31.
                dgv.Rows[i].Height = (int)(_datagrid1Height * (height / _datagrid1OldHeight));
            }

            // フォントを再計算
            fontsize = (int)(_datagrid1OldFontSize * (width / _datagrid1OldWidth));
            // The font follows the width ratio only. Example: 8.25 at ratio 1.5 gives 12.375,
            // truncated to 12; at ratio 2 it gives 16, which the cap lowers to 12 because the
            // baseline was under 13; at ratio 0.5 it gives 4, raised to 9.
            if (_datagrid1OldFontSize < 13) if (fontsize > 12) fontsize = 12;
            if (fontsize < 9) fontsize = 9;        //追加2016.07.04
            // The new Font keeps the grid's current face and style and changes only the size.
            System.Drawing.Font f = new Font(dgv.Font.Name, fontsize, dgv.Font.Style);
            dgv.Font = f;
        }

        #endregion

        #region  画面更新

        /// <summary>
        /// Writes each device's name from EqNames into column 1; EqNames must hold at least
        /// ConnectCnt entries and the rows must already exist, which is why LoadProc calls this
        /// only after adding them.
        /// </summary>
        public void EqNameUpdate()
        {
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                dataGridView1[1, i].Value = _task.EqNames[i];   // 機器名称
            }
        }

        /// <summary>
        /// Public entry for repainting; all of the work is in MoziShow.
        /// </summary>
        public void RefreshScreen()
        {
            MoziShow();
        }

        /// <summary>
        /// Repaints every device row: on missing data or a closed port it blanks the value cells,
        /// turns the name red and greys every indicator; otherwise it fills values and colours from
        /// the task's state flags and data.
        /// </summary>
        private void MoziShow()
        {
            // Only the MakeText calls take the row's device number no; the state flags and DataRD
            // entries read below are the same for every pass of the loop.
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                int no = i + 1;
                //異常か？
                string sKey = Common.GetDicKey(160, 0, 0);     // 71 混在      

                // The same condition makes CellClick ignore clicks, so the grid shows this error
                // state while its buttons do nothing.
                if (_task.DataEmpty[sKey] || _task.ComPortOpen == false)
                {
                    dataGridView1[1, i].Style.BackColor = Color.Red;                            // 機器名称
                    dataGridView1[1, i].Style.SelectionBackColor = Color.Red;                   // 機器名称

                    // Values in columns 2 to 8 are cleared so stale readings do not stay on
                    // screen; this method writes no text to columns 9 to 17, so they are only
                    // greyed.
                    dataGridView1[2, i].Value = "";                     // PTN No.
                    dataGridView1[3, i].Value = "";                     // STEP No.
                    dataGridView1[4, i].Value = "";                     // PV
                    dataGridView1[5, i].Value = "";                     // SV
                    dataGridView1[6, i].Value = "";                     // TIME
                    dataGridView1[7, i].Value = "";                     // OUT1
                    dataGridView1[8, i].Value = "";                     // OUT2

                    dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;              // OUT1
                    dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;              // OUT2
                    dataGridView1[9, i].Style.BackColor = SystemColors.ButtonFace;              // EVT1
                    dataGridView1[10, i].Style.BackColor = SystemColors.ButtonFace;             // EVT2
                    dataGridView1[11, i].Style.BackColor = SystemColors.ButtonFace;             // EVT3
                    dataGridView1[12, i].Style.BackColor = SystemColors.ButtonFace;             // EVT4
                    dataGridView1[13, i].Style.BackColor = SystemColors.ButtonFace;             // LP
                    dataGridView1[14, i].Style.BackColor = SystemColors.ButtonFace;             // TS
                    dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;     // OUT1
                    dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;     // OUT2
                    dataGridView1[9, i].Style.SelectionBackColor = SystemColors.ButtonFace;     // EVT1
                    dataGridView1[10, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // EVT2
                    dataGridView1[11, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // EVT3
                    dataGridView1[12, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // EVT4
                    dataGridView1[13, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // LP
                    dataGridView1[14, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // TS

                    dataGridView1[15, i].Style.BackColor = SystemColors.ButtonFace;             // AT
                    dataGridView1[15, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // AT
                    dataGridView1[16, i].Style.BackColor = SystemColors.ButtonFace;             // RUN
                    dataGridView1[16, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // RUN
                    dataGridView1[17, i].Style.BackColor = SystemColors.ButtonFace;             // STOP
                    dataGridView1[17, i].Style.SelectionBackColor = SystemColors.ButtonFace;    // STOP
                }
                else
                {
                    // The name cell is set back from red to ButtonFace on each healthy pass, since
                    // a cell style keeps whatever colour the previous pass set.
                    dataGridView1[1, i].Style.BackColor = SystemColors.ButtonFace;              // 機器名称
                    dataGridView1[1, i].Style.SelectionBackColor = SystemColors.ButtonFace;     // 機器名称
                    //  PTN_STEPの表記
                    if (_task.Mon3_StateFlag.BitONCheck(8))
                    {
                        // While bit 8 of Mon3_StateFlag is on, pattern and step come from one
                        // packed DataRD value; otherwise the pattern comes from MakeText and the
                        // step cell stays empty.
                        sKey = Common.GetDicKey(165, 0, 0);
                        // DataRD packs two fields into one value: the low nibble is PTN and the
                        // next nibble is STEP. Example: 0x35 gives PTN 5 and STEP 3 (0x30 moved
                        // down by 4). Bits above the second nibble are discarded.
                        int DataRD = _task.DataRD[sKey];            //パターン番号、ステップ番号
                        int PTN = DataRD & 0x000f;                  //下位n桁チェック
                        int STEP = DataRD & 0x00f0;                 //上位n桁チェック
                        STEP = (int)_task.RollRight(STEP, 4);
                        dataGridView1[2, i].Value = PTN;            //パターン No.（%表記）//PTN_USE
                        dataGridView1[3, i].Value = STEP;           //STEP No.（%表記）
                    }
                    else
                    {
                        // When the DataRD entry under this key is 0, the pattern text is made by
                        // MakeText with 63, otherwise with 169, the same number as the key checked
                        // here.
                        if (_task.DataRD[Common.GetDicKey(169, 0, 0)] == 0)
                        {
                            dataGridView1[2, i].Value = _task.MakeText(no, 63, 0, 0);                      //パターン No.（IDK表記）　2018.12.27
                        }
                        else
                        {
                            dataGridView1[2, i].Value = _task.MakeText(no, 169, 0, 0);
                        }
                        dataGridView1[3, i].Value = "";             //STEP No.
                    }

                    // PV
                    if (_task.Mon1_StateFlag.BitONCheck(0x0080))
                    {
                        // PV shows a fixed marker instead of a value when bit 0x0080 or 0x0100 of
                        // Mon1_StateFlag is on; 0x0080 is tested first, so its marker wins when
                        // both are on.
                        dataGridView1[4, i].Value = "----U";
                    }
                    else if (_task.Mon1_StateFlag.BitONCheck(0x0100))
                    {
                        dataGridView1[4, i].Value = "----D";
                    }
                    else
                    {
                        dataGridView1[4, i].Value = _task.MakeText(no, 160, 0, 0);
                    }

                    // SV
                    if (_task.Mon3_StateFlag.BitONCheck(64) && _task.Mon3_StateFlag.BitOFFCheck(128))
                    {
                        // P.END needs bit 64 on and bit 128 off, and is tested before bit 8, so it
                        // replaces the SV value even while bit 8 is on.
                        dataGridView1[5, i].Value = "P.END";
                    }
                    else if (_task.Mon3_StateFlag.BitONCheck(8))
                    {
                        dataGridView1[5, i].Value = _task.MakeText(no, 163, 0, 0);
                    }
                    else
                    {
                        dataGridView1[5, i].Value = "";
                    }

                    // Time
                    if (_task.Mon3_StateFlag.BitONCheck(8))
                    {
                        // Time text is shown only while bit 8 is on and is blank otherwise.
                        dataGridView1[6, i].Value = _task.MakeText(no, 164, 0, 0);
                    }
                    else
                    {
                        dataGridView1[6, i].Value = "";
                    }

                    // A-MANUAL
                    if (_task.Mon3_StateFlag.BitONCheck(8))
                    {
                        // OUT1 depends on two flags: bit 8 of Mon3_StateFlag decides whether the
                        // value shows at all, and bit 0x0001 of Mon1_StateFlag turns the cell sky
                        // blue; with bit 8 off the cell is blanked and greyed even if the output
                        // bit is on.
                        dataGridView1[7, i].Value = _task.MakeText(no, 161, 0, 0);
                        // out1
                        if (_task.Mon1_StateFlag.BitONCheck(0x0001))
                        {
                            dataGridView1[7, i].Style.BackColor = Color.SkyBlue;
                            dataGridView1[7, i].Style.SelectionBackColor = Color.SkyBlue;
                        }
                        else
                        {
                            dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                            dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                        }
                    }
                    else
                    {
                        dataGridView1[7, i].Value = "";
                        dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // A-MANUAL2
                    if (_task.A1Flag.BitONCheck(0x0100) && _task.Mon3_StateFlag.BitONCheck(8))
                    {
                        // OUT2 also needs bit 0x0100 of A1Flag; without it the cell stays blank
                        // and grey, as OUT1 does with bit 8 off.
                        dataGridView1[8, i].Value = _task.MakeText(no, 162, 0, 0);

                        // out2
                        if (_task.Mon1_StateFlag.BitONCheck(0x0002))
                        {
                            dataGridView1[8, i].Style.BackColor = Color.SkyBlue;
                            dataGridView1[8, i].Style.SelectionBackColor = Color.SkyBlue;
                        }  
                        else
                        {
                            dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                            dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                        }
                    }
                    else
                    {
                        dataGridView1[8, i].Value = "";
                        dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // EVT1
                    if (_task.Mon1_StateFlag.BitONCheck(4))
                    {
                        // EVT1 to EVT4 and LP go red on bits 4, 8, 16, 32 and 64 of
                        // Mon1_StateFlag, one bit per column from 9 to 13, and return to
                        // ButtonFace when their bit is off.
                        dataGridView1[9, i].Style.BackColor = Color.Red;
                        dataGridView1[9, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[9, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[9, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // EVT2
                    if (_task.Mon1_StateFlag.BitONCheck(8))
                    {
                        dataGridView1[10, i].Style.BackColor = Color.Red;
                        dataGridView1[10, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[10, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[10, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // EVT3
                    if (_task.Mon1_StateFlag.BitONCheck(16))
                    {
                        dataGridView1[11, i].Style.BackColor = Color.Red;
                        dataGridView1[11, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[11, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[11, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // EVT4
                    if (_task.Mon1_StateFlag.BitONCheck(32))
                    {
                        dataGridView1[12, i].Style.BackColor = Color.Red;
                        dataGridView1[12, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[12, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[12, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // LP
                    if (_task.Mon1_StateFlag.BitONCheck(64))
                    {
                        dataGridView1[13, i].Style.BackColor = Color.Red;
                        dataGridView1[13, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[13, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[13, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // TS
                    if (_task.Mon2_StateFlag.BitONCheck(0x0001) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0002) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0004) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0008) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0010) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0020) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0040) ||
                        _task.Mon2_StateFlag.BitONCheck(0x0080))
                    {
                        // TS goes red if any one of these eight bit checks on Mon2_StateFlag is
                        // true, and is grey only when all eight are false.
                        dataGridView1[14, i].Style.BackColor = Color.Red;
                        dataGridView1[14, i].Style.SelectionBackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1[14, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[14, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // AT
                    if (_task.Mon3_StateFlag.BitONCheck(4))
                    {
                        // AT turns yellow while bit 4 of Mon3_StateFlag is on.
                        dataGridView1[15, i].Style.BackColor = Color.Yellow;
                        dataGridView1[15, i].Style.SelectionBackColor = Color.Yellow;
                    }
                    else
                    {
                        dataGridView1[15, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[15, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // RUN
                    if (_task.Mon3_StateFlag.BitONCheck(8))
                    {
                        // RUN turns sky blue on the same bit 8 that enables the packed PTN and
                        // STEP display, the SV value, TIME and the OUT values.
                        dataGridView1[16, i].Style.BackColor = Color.SkyBlue;
                        dataGridView1[16, i].Style.SelectionBackColor = Color.SkyBlue;
                    }
                    else
                    {
                        dataGridView1[16, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[16, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }

                    // STOP has no state bit of its own and is ButtonFace in both branches.
                    dataGridView1[17, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[17, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
            }
        }
        #endregion
    }
}
