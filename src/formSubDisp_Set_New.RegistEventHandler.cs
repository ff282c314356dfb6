/*
 * Sets up the form's fixed layout in one pass. Seven DataGridViews get blank, unsortable text
 * columns and a fixed number of rows. The form's ComboBoxes and Labels go into lists sized by
 * Common.MaxAdrCount, so a numeric index picks out a control. One shared set of handlers is
 * attached to every grid, every list slot and both button groups, so each handler has to find its
 * control from sender or from the list position. Caption texts are copied into lstStringName, and
 * hover and rest images are loaded into lists that run parallel to the buttons. The first button
 * of each group is then highlighted, only its group box is shown, and DisplayFlag1 and
 * DisplayFlag2 are set to 0 to match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;

namespace MISAFEN
{
    public partial class formSubDisp_Set_New : Form
    {

        #region RegistEventHandler
        /// <summary>
        /// Must run once, after the designer has created every control referred to here, or the
        /// first member access throws NullReferenceException. The grids are cleared and rebuilt,
        /// but every += below adds to any handlers already attached, so a second call would
        /// subscribe each handler twice.
        /// </summary>
        private void RegistEventHandler()
        {
            #region gridViewPT1
            // All sixteen columns are built the same way and differ only in Name, which runs from
            // column0 to column15. Every header reads "No.", so a column can be picked out only by
            // index or by that Name.
            gridViewPT1.Columns.Clear();
            for (short i = 0; i < 16; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                // NotSortable means a click on a header never reorders the rows.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Selection colours are set equal to the normal colours, so a selected cell looks
                // the same as an unselected one.
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                // This width is assigned on every pass, but col.Width is always 55 here, so the
                // grid ends at 55 * 16 = 880 pixels.
                gridViewPT1.Width = col.Width * 16;
                // Each column gets its own new DataGridViewTextBoxCell as its template, because a
                // grid cannot add rows while any of its columns has no cell template.
                col.CellTemplate = cell;
                gridViewPT1.Columns.Add(col);
            }
            // Six rows of 22 pixels. Rows[i] is the row just added only when the grid had no rows
            // before this loop began.
            for (short i = 0; i < 6; ++i)
            {
                var row = new DataGridViewRow();
                gridViewPT1.Rows.Add(row);
                gridViewPT1.Rows[i].Height = 22;
            }
            // The height equals the sum of the six row heights: 22 * 6 = 132 pixels.
            gridViewPT1.Height = 22 * 6;
            #endregion
            #region gridViewPT2
            // Column setup is the same as gridViewPT1: 16 columns of 55 pixels, 880 wide. The loop
            // below adds 8 rows instead of 6.
            gridViewPT2.Columns.Clear();
            for (short i = 0; i < 16; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                gridViewPT2.Width = col.Width * 16;
                col.CellTemplate = cell;
                gridViewPT2.Columns.Add(col);
            }
            for (short i = 0; i < 8; ++i)
            {
                var row = new DataGridViewRow();
                gridViewPT2.Rows.Add(row);
                gridViewPT2.Rows[i].Height = 22;
            }
            // 8 rows of 22 pixels give 176.
            gridViewPT2.Height = 22 * 8;
            #endregion
            #region gridViewPIDBlock
            // The block grids use 10 columns of 55 pixels, so the width is 550.
            gridViewPIDBlock.Columns.Clear();
            for (short i = 0; i < 10; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                gridViewPIDBlock.Width = col.Width * 10;
                col.CellTemplate = cell;
                gridViewPIDBlock.Columns.Add(col);
            }
            // With the inclusive bound i <= 4, the loop runs for 0 to 4, giving five rows. That
            // matches 25 * 5 = 125 below. The other block loops count the same way.
            for (short i = 0; i <= 4; ++i)
            {
                var row = new DataGridViewRow();
                gridViewPIDBlock.Rows.Add(row);
                gridViewPIDBlock.Rows[i].Height = 25;
            }
            gridViewPIDBlock.Height = 25 * 5;
            #endregion
            #region gridViewWAITBlock
            gridViewWAITBlock.Columns.Clear();
            for (short i = 0; i < 10; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                gridViewWAITBlock.Width = col.Width * 10;
                col.CellTemplate = cell;
                gridViewWAITBlock.Columns.Add(col);
            }
            // The bound i <= 0 makes this loop run exactly once, so the wait grid has one row of
            // 25 pixels.
            for (short i = 0; i <= 0; ++i)
            {
                var row = new DataGridViewRow();
                gridViewWAITBlock.Rows.Add(row);
                gridViewWAITBlock.Rows[i].Height = 25;
            }
            gridViewWAITBlock.Height = 25 * 1;
            #endregion
            #region gridViewEVTBlock
            gridViewEVTBlock.Columns.Clear();
            for (short i = 0; i < 10; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                gridViewEVTBlock.Width = col.Width * 10;
                col.CellTemplate = cell;
                gridViewEVTBlock.Columns.Add(col);
            }
            // Indices 0 to 3 give four rows, 25 * 4 = 100 pixels.
            for (short i = 0; i <= 3; ++i)
            {
                var row = new DataGridViewRow();
                gridViewEVTBlock.Rows.Add(row);
                gridViewEVTBlock.Rows[i].Height = 25;
            }
            gridViewEVTBlock.Height = 25 * 4;
            #endregion
            #region gridViewOUTBlock
            gridViewOUTBlock.Columns.Clear();
            for (short i = 0; i < 10; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 55;
                gridViewOUTBlock.Width = col.Width * 10;
                col.CellTemplate = cell;
                gridViewOUTBlock.Columns.Add(col);
            }
            // Five rows, the same as the PID block grid: 125 pixels.
            for (short i = 0; i <= 4; ++i)
            {
                var row = new DataGridViewRow();
                gridViewOUTBlock.Rows.Add(row);
                gridViewOUTBlock.Rows[i].Height = 25;
            }
            gridViewOUTBlock.Height = 25 * 5;
            #endregion
            #region gridViewTSBlock
            // The TS grid has 16 narrower columns of 45 pixels, so its width ends at 45 * 16 = 720
            // instead of 880.
            gridViewTSBlock.Columns.Clear();
            for (short i = 0; i < 16; ++i)
            {
                DataGridViewColumn col = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                col.HeaderText = "No.";
                col.Name = "column" + i;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = SystemColors.Control;
                col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                col.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                col.Visible = true;
                col.Width = 45;
                gridViewTSBlock.Width = col.Width * 16;
                col.CellTemplate = cell;
                gridViewTSBlock.Columns.Add(col);
            }
            // Two rows (0 and 1), 25 * 2 = 50 pixels.
            for (short i = 0; i <= 1; ++i)
            {
                var row = new DataGridViewRow();
                gridViewTSBlock.Rows.Add(row);
                gridViewTSBlock.Rows[i].Height = 25;
            }
            gridViewTSBlock.Height = 25 * 2;
            #endregion


            // Regist EVENT.============================================================================================================
            lstDataGridViews = new List<DataGridView>();
            // Insertion order fixes each grid's index in lstDataGridViews: 0 is PT1, 1 is PT2, 2
            // is PIDBlock, 3 is WAITBlock, 4 is EVTBlock, 5 is OUTBlock and 6 is TSBlock.
            lstDataGridViews.Add(gridViewPT1);
            lstDataGridViews.Add(gridViewPT2);
            lstDataGridViews.Add(gridViewPIDBlock);
            lstDataGridViews.Add(gridViewWAITBlock);
            lstDataGridViews.Add(gridViewEVTBlock);
            lstDataGridViews.Add(gridViewOUTBlock);
            lstDataGridViews.Add(gridViewTSBlock);

            // All seven grids share one set of handlers, so each handler gets the grid from
            // sender. lstDataGridViews_CellClick is attached to CellClick, so
            // it runs on single clicks in every grid.
            foreach (var item in lstDataGridViews.ToList())
            {
                item.CellClick += new DataGridViewCellEventHandler(lstDataGridViews_CellClick);
                item.CellMouseMove += new DataGridViewCellMouseEventHandler(lstDataGridViews_MouseMove);
                item.CellMouseLeave += new DataGridViewCellEventHandler(lstDataGridViews_MouseLeave);

                // KeyDown, KeyUp and KeyPress each get their own handler here. The combo boxes
                // below differ: one method serves both KeyDown and KeyUp.
                item.KeyDown+=new KeyEventHandler(lstDataGridViews_KeyDown);
                item.KeyUp+=new KeyEventHandler(lstDataGridViews_KeyUp);
                item.KeyPress+=new KeyPressEventHandler(lstDataGridViews_KeyPress);


                // The new Font keeps the grid's current font name and size but forces
                // FontStyle.Regular, so any bold or italic style set in the designer is dropped.
                Font font = new Font(item.Font.Name, item.Font.Size, FontStyle.Regular);
                item.Font = font;
            }
            //Regist EVENT.============================================================================================================


            lstComboBoxs = new List<ComboBox>();
            // ComboBoxReserve is one placeholder instance. Every lstComboBoxs slot not overwritten
            // below refers to this same object, not to separate controls.
            ComboBoxReserve = new ComboBox();

            lstLables = new List<Label>();
            LableReserve = new Label();

            // Each list gets Common.MaxAdrCount entries. The writes below reach index 159, so
            // MaxAdrCount must be at least 160, or the indexer throws ArgumentOutOfRangeException.
            for (short i = 0; i < Common.MaxAdrCount; i++)
            {
                lstComboBoxs.Add(ComboBoxReserve);
                lstLables.Add(LableReserve);
            }

            // The index is the key shared by lstComboBoxs, lstLables, lstLablesName and
            // lstStringName. For example, index 75 gives AT_cmbA1 in lstComboBoxs, its caption
            // AT_cmbA1Name in lstLablesName and that caption's text in lstStringName. No index
            // below gets both a combo box and a value label.
            lstLables[158] = PT_lblRepeat;
            lstComboBoxs[159] = PT_cmbPTL;
            lstComboBoxs[64] = PT_cmbPTN;
            lstComboBoxs[75] = AT_cmbA1;
            lstComboBoxs[76] = AT_cmbA2;
            lstComboBoxs[15] = AT_cmbA3;
            lstComboBoxs[16] = AT_cmbA4;
            lstLables[17] = AT_HYSA1;
            lstLables[18] = AT_HYSA2;
            lstLables[19] = AT_HYSA3;
            lstLables[20] = AT_HYSA4;
            lstLables[21] = AT_DelayA1;
            lstLables[22] = AT_DelayA2;
            lstLables[23] = AT_DelayA3;
            lstLables[24] = AT_DelayA4;
            lstComboBoxs[77] = AT_cmbReiziA1;
            lstComboBoxs[78] = AT_cmbReiziA2;
            lstComboBoxs[79] = AT_cmbReiziA3;
            lstComboBoxs[80] = AT_cmbReiziA4;


            lstLables[25] = AT_LoopTime;
            lstLables[26] = AT_LoopSpan;
            lstComboBoxs[72] = AT_cmbInput;
            lstLables[44] = AT_SCLH;
            lstLables[45] = AT_SCLL;
            lstComboBoxs[46] = AT_DP;
            lstLables[47] = AT_So;
            lstLables[48] = AT_PVf;
            lstLables[39] = AT_SVH;
            lstLables[40] = AT_SVL;

            // Indices 28, 29, 31, 34 and 35 are skipped between these entries, so those slots keep
            // the reserve controls.
            lstLables[27] = AT_O1CYS;
            lstLables[30] = AT_O1HYS;
            lstLables[32] = AT_O2CYS;
            lstComboBoxs[33] = AT_cmbO2Select;
            lstLables[36] = AT_O2HYS;
            lstLables[37] = AT_Overlap;

            lstComboBoxs[74] = AT_cmbDirect;
            lstComboBoxs[13] = AT_cmbATM;
            lstLables[73] = AT_lblATb;
            lstComboBoxs[82] = AT_cmbOverShoot;
            lstLables[83] = AT_lblOverSet;
            lstComboBoxs[84] = AT_cmbAbnormal;

            lstComboBoxs[41] = AT_cmbTransfer;
            lstLables[42] = AT_TransH;
            lstLables[43] = AT_TransL;
            lstComboBoxs[49] = AT_cmbLOCK;
            lstComboBoxs[81] = AT_cmbManualauto;
            lstLables[50] = AT_TempStart;
            lstComboBoxs[51] = AT_cmbSeigyo;
            lstComboBoxs[52] = AT_cmbPowerOff;
            lstComboBoxs[53] = AT_cmbTTani;
            lstComboBoxs[54] = AT_cmbSTmShow;
            lstComboBoxs[55] = AT_cmbTempStepShow;
            lstLables[56] = AT_PatternEndTime;
            lstComboBoxs[57] = AT_cmbHoldTemp;
            lstComboBoxs[58] = AT_cmbTS1;
            lstComboBoxs[59] = AT_cmbTS2;
            lstComboBoxs[60] = AT_cmbTS3;
            lstComboBoxs[61] = AT_cmbTS4;
            lstComboBoxs[62] = AT_cmbTS5;

            lstComboBoxs[85] = AT_cmbBacklight;

            lstComboBoxs[86] = AT_cmbPVcolor;
            lstLables[87] = AT_PVcolorRange;
            lstLables[88] = AT_BacklightTime;
            lstLables[89] = AT_ResponseDelayTime;


            // ToList iterates a copy of the list. Every slot that still holds ComboBoxReserve is
            // visited too, so the reserve collects one subscription of each handler per unassigned
            // slot, while each real combo box gets exactly one.
            foreach (var item in lstComboBoxs.ToList())
            {
                item.TextChanged += new EventHandler(cmbBox_TextChanged);
                // Both KeyDown and KeyUp call cmbBox_KeyDownUp, so that method runs once when a
                // key goes down and again when it comes up.
                item.KeyDown += new KeyEventHandler(cmbBox_KeyDownUp);
                item.KeyUp += new KeyEventHandler(cmbBox_KeyDownUp);
                item.KeyPress += new KeyPressEventHandler(cmbBox_KeyPress);
            }
            // As with the combo boxes, every slot still holding LableReserve subscribes the Click
            // and mouse handlers on that one shared label again. The real value labels each get
            // them once.
            foreach (var item in lstLables.ToList())
            {
                item.Click += new EventHandler(Label_Click);
                item.MouseMove += new MouseEventHandler(lstLables_MouseMove);
                item.MouseLeave += new EventHandler(lstLables_MouseLeave);
            }


            // The list starts as MaxAdrCount nulls. Only the indices written below receive text,
            // so a lookup at any other index, such as 64 or 158, returns null.
            lstStringName = new List<string>();
            for (short i = 0; i < Common.MaxAdrCount; i++)
            {
                lstStringName.Add(null);
            }

            // This copies each caption's Text as it is now. The list holds the string, not the
            // label, so a later change to a label's Text is not seen through lstStringName.
            lstStringName[75] = AT_cmbA1Name.Text;
            lstStringName[76] = AT_cmbA2Name.Text;
            lstStringName[15] = AT_cmbA3Name.Text;
            lstStringName[16] = AT_cmbA4Name.Text;
            lstStringName[17] = AT_HYSA1Name.Text;
            lstStringName[18] = AT_HYSA2Name.Text;
            lstStringName[19] = AT_HYSA3Name.Text;
            lstStringName[20] = AT_HYSA4Name.Text;
            lstStringName[21] = AT_DelayA1Name.Text;
            lstStringName[22] = AT_DelayA2Name.Text;
            lstStringName[23] = AT_DelayA3Name.Text;
            lstStringName[24] = AT_DelayA4Name.Text;
            lstStringName[77] = AT_cmbReiziA1Name.Text;
            lstStringName[78] = AT_cmbReiziA2Name.Text;
            lstStringName[79] = AT_cmbReiziA3Name.Text;
            lstStringName[80] = AT_cmbReiziA4Name.Text;


            lstStringName[25] = AT_LoopTimeName.Text;
            lstStringName[26] = AT_LoopSpanName.Text;
            lstStringName[72] = AT_cmbInputName.Text;
            lstStringName[44] = AT_SCLHName.Text;
            lstStringName[45] = AT_SCLLName.Text;
            lstStringName[46] = AT_DPName.Text;
            lstStringName[47] = AT_SoName.Text;
            lstStringName[48] = AT_PVfName.Text;
            lstStringName[39] = AT_SVHName.Text;
            lstStringName[40] = AT_SVLName.Text;

            lstStringName[27] = AT_O1CYSName.Text;
            lstStringName[30] = AT_O1HYSName.Text;
            lstStringName[32] = AT_O2CYSName.Text;
            lstStringName[33] = AT_cmbO2SelectName.Text;
            lstStringName[36] = AT_O2HYSName.Text;
            lstStringName[37] = AT_OverlapName.Text;

            lstStringName[74] = AT_cmbDirectName.Text;
            lstStringName[13] = AT_cmbATMName.Text;
            lstStringName[73] = AT_lblATbName.Text;
            lstStringName[82] = AT_cmbOverShootName.Text;
            lstStringName[83] = AT_lblOverSetName.Text;
            lstStringName[84] = AT_cmbAbnormalName.Text;

            lstStringName[41] = AT_cmbTransferName.Text;
            lstStringName[42] = AT_TransHName.Text;
            lstStringName[43] = AT_TransLName.Text;
            lstStringName[49] = AT_cmbLOCKName.Text;
            lstStringName[81] = AT_cmbManualautoName.Text;
            lstStringName[50] = AT_TempStartName.Text;
            lstStringName[51] = AT_cmbSeigyoName.Text;
            lstStringName[52] = AT_cmbPowerOffName.Text;
            lstStringName[53] = AT_cmbTTaniName.Text;
            lstStringName[54] = AT_cmbSTmShowName.Text;
            lstStringName[55] = AT_cmbTempStepShowName.Text;
            lstStringName[56] = AT_PatternEndTimeName.Text;
            lstStringName[57] = AT_cmbHoldTempName.Text;
            lstStringName[58] = AT_cmbTS1Name.Text;
            lstStringName[59] = AT_cmbTS2Name.Text;
            lstStringName[60] = AT_cmbTS3Name.Text;
            lstStringName[61] = AT_cmbTS4Name.Text;
            lstStringName[62] = AT_cmbTS5Name.Text;

            lstStringName[85] = AT_cmbBacklightName.Text;

            lstStringName[86] = AT_cmbPVcolorName.Text;
            lstStringName[87] = AT_PVcolorRangeName.Text;
            lstStringName[88] = AT_BacklightTimeName.Text;
            lstStringName[89] = AT_ResponseDelayTimeName.Text;

            // Indices 141 to 157 get only a caption here, with no combo box or value label in the
            // lists above. 156 and 157 read BL_TSOFF and BL_TSON directly rather than a control
            // whose name ends in Name.
            lstStringName[141] = BL_PIDPName.Text;
            lstStringName[142] = BL_PIDIName.Text;
            lstStringName[143] = BL_PIDDName.Text;
            lstStringName[144] = BL_PIDARWName.Text;
            lstStringName[145] = BL_PIDPbName.Text;
            lstStringName[146] = BL_WAITValueName.Text;
            lstStringName[147] = BL_A100Name.Text;
            lstStringName[148] = BL_A200Name.Text;
            lstStringName[149] = BL_A300Name.Text;
            lstStringName[150] = BL_A400Name.Text;
            lstStringName[151] = BL_O1HName.Text;
            lstStringName[152] = BL_O1LName.Text;
            lstStringName[153] = BL_O2HName.Text;
            lstStringName[154] = BL_O2LName.Text;
            lstStringName[155] = BL_O1RTName.Text;
            lstStringName[156] = BL_TSOFF.Text;
            lstStringName[157] = BL_TSON.Text;

            // Unassigned slots get the same LableReserve instance already used as the filler in
            // lstLables, so both lists share one placeholder. No handlers are attached through
            // this list.
            lstLablesName = new List<Label>();
            for (short i = 0; i < Common.MaxAdrCount; i++)
            {
                lstLablesName.Add(LableReserve);
            }
            // 158 and 159 pair with PT_lblRepeat in lstLables and PT_cmbPTL in lstComboBoxs. Like
            // 127 to 140 below, they have no text in lstStringName, so that list stays null at
            // these indices.
            lstLablesName[158] = PT_lblRepeatName;
            lstLablesName[159] = PT_lblPtLinkName;
            lstLablesName[127] = PT_TempName;
            lstLablesName[128] = PT_TimeName;


            lstLablesName[129] = PT_PID;
            // Indices 130 to 137 hold the eight TS block captions in order, so TS block n sits at
            // index 129 + n.
            lstLablesName[130] = lblTS1BlockName;
            lstLablesName[131] = lblTS2BlockName;
            lstLablesName[132] = lblTS3BlockName;
            lstLablesName[133] = lblTS4BlockName;
            lstLablesName[134] = lblTS5BlockName;
            lstLablesName[135] = lblTS6BlockName;
            lstLablesName[136] = lblTS7BlockName;
            lstLablesName[137] = lblTS8BlockName;

            lstLablesName[138] = PT_WAIT;

            lstLablesName[139] = PT_Alarm;

            lstLablesName[140] = PT_Output;


            // This set of indices mirrors the lstStringName assignments above, pairing each
            // caption label with the text copied from it.
            lstLablesName[75] = AT_cmbA1Name;
            lstLablesName[76] = AT_cmbA2Name;
            lstLablesName[15] = AT_cmbA3Name;
            lstLablesName[16] = AT_cmbA4Name;
            lstLablesName[17] = AT_HYSA1Name;
            lstLablesName[18] = AT_HYSA2Name;
            lstLablesName[19] = AT_HYSA3Name;
            lstLablesName[20] = AT_HYSA4Name;
            lstLablesName[21] = AT_DelayA1Name;
            lstLablesName[22] = AT_DelayA2Name;
            lstLablesName[23] = AT_DelayA3Name;
            lstLablesName[24] = AT_DelayA4Name;
            lstLablesName[77] = AT_cmbReiziA1Name;
            lstLablesName[78] = AT_cmbReiziA2Name;
            lstLablesName[79] = AT_cmbReiziA3Name;
            lstLablesName[80] = AT_cmbReiziA4Name;


            lstLablesName[25] = AT_LoopTimeName;
            lstLablesName[26] = AT_LoopSpanName;
            lstLablesName[72] = AT_cmbInputName;
            lstLablesName[44] = AT_SCLHName;
            lstLablesName[45] = AT_SCLLName;
            lstLablesName[46] = AT_DPName;
            lstLablesName[47] = AT_SoName;
            lstLablesName[48] = AT_PVfName;
            lstLablesName[39] = AT_SVHName;
            lstLablesName[40] = AT_SVLName;

            lstLablesName[27] = AT_O1CYSName;
            lstLablesName[30] = AT_O1HYSName;
            lstLablesName[32] = AT_O2CYSName;
            lstLablesName[33] = AT_cmbO2SelectName;
            lstLablesName[36] = AT_O2HYSName;
            lstLablesName[37] = AT_OverlapName;

            lstLablesName[74] = AT_cmbDirectName;
            lstLablesName[13] = AT_cmbATMName;
            lstLablesName[73] = AT_lblATbName;
            lstLablesName[82] = AT_cmbOverShootName;
            lstLablesName[83] = AT_lblOverSetName;
            lstLablesName[84] = AT_cmbAbnormalName;

            lstLablesName[41] = AT_cmbTransferName;
            lstLablesName[42] = AT_TransHName;
            lstLablesName[43] = AT_TransLName;
            lstLablesName[49] = AT_cmbLOCKName;
            lstLablesName[81] = AT_cmbManualautoName;
            lstLablesName[50] = AT_TempStartName;
            lstLablesName[51] = AT_cmbSeigyoName;
            lstLablesName[52] = AT_cmbPowerOffName;
            lstLablesName[53] = AT_cmbTTaniName;
            lstLablesName[54] = AT_cmbSTmShowName;
            lstLablesName[55] = AT_cmbTempStepShowName;
            lstLablesName[56] = AT_PatternEndTimeName;
            lstLablesName[57] = AT_cmbHoldTempName;
            lstLablesName[58] = AT_cmbTS1Name;
            lstLablesName[59] = AT_cmbTS2Name;
            lstLablesName[60] = AT_cmbTS3Name;
            lstLablesName[61] = AT_cmbTS4Name;
            lstLablesName[62] = AT_cmbTS5Name;

            lstLablesName[85] = AT_cmbBacklightName;

            lstLablesName[86] = AT_cmbPVcolorName;
            lstLablesName[87] = AT_PVcolorRangeName;
            lstLablesName[88] = AT_BacklightTimeName;
            lstLablesName[89] = AT_ResponseDelayTimeName;

            lstLablesName[141] = BL_PIDPName;
            lstLablesName[142] = BL_PIDIName;
            lstLablesName[143] = BL_PIDDName;
            lstLablesName[144] = BL_PIDARWName;
            lstLablesName[145] = BL_PIDPbName;
            lstLablesName[146] = BL_WAITValueName;
            lstLablesName[147] = BL_A100Name;
            lstLablesName[148] = BL_A200Name;
            lstLablesName[149] = BL_A300Name;
            lstLablesName[150] = BL_A400Name;
            lstLablesName[151] = BL_O1HName;
            lstLablesName[152] = BL_O1LName;
            lstLablesName[153] = BL_O2HName;
            lstLablesName[154] = BL_O2LName;
            lstLablesName[155] = BL_O1RTName;
            lstLablesName[156] = BL_TSOFF;
            lstLablesName[157] = BL_TSON;


            // Button order fixes the indices that both image lists and DisplayFlag1 depend on: 0
            // Alarm, 1 Input, 2 OUT, 3 PID, 4 Trans, 5 Other.
            lstDisplay1Buttons = new List<Button>();
            lstDisplay1Buttons.Add(btnAlarmDisplay);
            lstDisplay1Buttons.Add(btnInputDisplay);
            lstDisplay1Buttons.Add(btnOUTDisplay);
            lstDisplay1Buttons.Add(btnPIDDisplay);
            lstDisplay1Buttons.Add(btnTransDisplay);
            lstDisplay1Buttons.Add(btnOtherDisplay);

            // Index order for the second group is 0 PIDBlock, 1 WAITBlock, 2 AlarmBlock, 3
            // OutputBlock, 4 TSBlock. DisplayFlag2 refers to these positions.
            lstDisplay2Buttons = new List<Button>();
            lstDisplay2Buttons.Add(btnPIDBlockDisplay);
            lstDisplay2Buttons.Add(btnWAITBlockDisplay);
            lstDisplay2Buttons.Add(btnAlarmBlockDisplay);
            lstDisplay2Buttons.Add(btnOutputBlockDisplay);
            lstDisplay2Buttons.Add(btnTSBlockDisplay);

            // Holds the GIF images in the same order as lstDisplay1Buttons, one per button.
            lstDisplay1MoveImage = new List<Image>();
            // Path.Combine looks in an Image folder beside the executable. new Bitmap throws if
            // the file is missing or is not a readable image, which ends this method before any
            // later button or panel setup runs.
            string strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "AlarmGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));

            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "InputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "pidGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "transmissionGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "OtherGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(strFilePath1));

            // These are the PNG counterparts, in the same order as the buttons. They are the
            // images the buttons show when the form opens.
            lstDisplay1LeaveImage = new List<Image>();
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "AlarmPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));

            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "InputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "pidPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "transmissionPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "OtherPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(strFilePath1));

            // The order follows lstDisplay2Buttons: pid, Other, Alarm, output, output. The output
            // block and the TS block both use outputGIF, each through its own Bitmap instance.
            lstDisplay2MoveImage = new List<Image>();

            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "pidGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "OtherGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "AlarmGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(strFilePath1));



            // PNG counterparts, in the same order and with the same doubled output image as the
            // GIF list above.
            lstDisplay2LeaveImage = new List<Image>();
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "pidPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "OtherPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "AlarmPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(strFilePath1));
            strFilePath1 = System.IO.Path.Combine(Application.StartupPath, "Image", "outputPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(strFilePath1));



            // ImageBeforeText places each button's image to the left of its text.
            foreach (var item in lstDisplay1Buttons.ToList())
            {
                item.Click += new EventHandler(Button1_Click);
                item.MouseMove += new MouseEventHandler(Button1_MouseMove);
                item.MouseLeave += new EventHandler(Button1_MouseLeave);
                item.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            }

            // Button i gets image i, bounded by the button count, so the image list must be at
            // least as long. Both have six entries here.
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                lstDisplay1Buttons[i].Image = lstDisplay1LeaveImage[i];
            }

            foreach (var item in lstDisplay2Buttons.ToList())
            {
                item.Click += new EventHandler(Button2_Click);
                item.MouseMove += new MouseEventHandler(Button2_MouseMove);
                item.MouseLeave += new EventHandler(Button2_MouseLeave);
                item.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            }
            // Five buttons paired with five rest images, by the same index rule.
            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].Image = lstDisplay2LeaveImage[i];
            }


            // 0 selects the first button, Alarm, matching the highlight and the one visible group
            // box set below.
            DisplayFlag1 = 0;
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                // Every button is reset to Transparent first, so exactly one button in the group,
                // index 0, ends up with the light cyan colour RGB (200, 255, 255).
                lstDisplay1Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay1Buttons[0].BackColor = Color.FromArgb(200, 255, 255);
            // Exactly one of the six group boxes is left visible: the one for the button at index
            // 0.
            grbAlarmSet.Visible = true;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbPIDSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;


            // Same pattern for the second group: flag 0, button 0 (PIDBlock) highlighted, and only
            // grbPIDBlockSet shown.
            DisplayFlag2 = 0;
            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay2Buttons[0].BackColor = Color.FromArgb(200, 255, 255);
            // The hide order below differs from the button order, but only the first box is shown,
            // so the order has no effect.
            grbPIDBlockSet.Visible = true;
            grbAlarmBlockSet.Visible = false;
            grbOutputBlockSet.Visible = false;
            grbWaitBlockSet.Visible = false;
            grbTSBlockSet.Visible = false;

        }
        #endregion
    }
}
