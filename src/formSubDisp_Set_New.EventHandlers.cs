/*
 * Event handlers for a settings form that shows device items in grids, labels and combo boxes, and
 * lets the user edit them one at a time. BlockShow fills every control from _task.DataRD, keyed by
 * item number, page index (item 64) and column. Each edit handler first copies DataRD into
 * DataTemporary. It then loads DataRD from the dictionary that RDFStat selects and runs ParaCheck.
 * After that it either opens formSettingDisp or writes a combo choice, restoring DataRD from
 * DataTemporary when nothing is kept. SubDispUpdateReqCheck stays true while an edit is under way,
 * and SubDispUpdateReq is set to ask for a redraw. The other handlers toggle bold on hover,
 * swallow key input, switch which group boxes are visible, and pass menu commands to dialogs and
 * _task.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MISAFEN
{
    public partial class formSubDisp_Set_New : Form
    {
        /// <summary>
        /// Refreshes every value control from DataRD through MakeText. The equipment number used
        /// for the text comes from OCK.SubSelectEqNo, while the edit handlers below take theirs
        /// from OCK.ConnectNo.
        /// </summary>
        void BlockShow()
        {
            int conNo = _task.OCK.SubSelectEqNo;

            // Item 64 holds the page index that selects which page of the paged items is shown:
            // the pattern grid items, the repeat label (158) and the PTL combo (159). For example,
            // if item 64 is 2, the PTL combo reads key (159, 2, 0) and PT1 row 0 column 7 shows
            // item (127, 2, 7).
            int idx = _task.DataRD[Common.GetDicKey(64, 0, 0)];
            // The PTL combo and the repeat label depend on the page, so they are filled here and
            // skipped by the generic loop at the end, which only reads (i, 0, 0) keys.
            PT_cmbPTL.SelectedIndex = _task.DataRD[Common.GetDicKey(159, idx, 0)];
            PT_lblRepeat.Text = _task.MakeText(conNo, 158, idx, 0);
            PT_lblgrpMax.Text = _task.MakeText(conNo, 39, 0, 0);
            PT_lblgrpMin.Text = _task.MakeText(conNo, 40, 0, 0);

            GraphParameterSet(conNo);

            // Grid rows follow item numbers that are not in order (PT1 rows 3 to 5 are 138 to
            // 140), and the click handler uses the same row-to-item table, so both must be
            // changed together.
            for (Int16 i = 0; i < 16; i++)
            {
                // The indexer is [column, row], so each of the 16 columns is a step and each row
                // is an item. For PT grids the page goes in the second key part and the column in
                // the third. For example, PT2 row 1 column 5 shows MakeText(conNo, 131, idx, 5).
                gridViewPT1[i, 0].Value = _task.MakeText(conNo, 127, idx, i);
                gridViewPT1[i, 1].Value = _task.MakeText(conNo, 128, idx, i);
                gridViewPT1[i, 2].Value = _task.MakeText(conNo, 129, idx, i);
                gridViewPT1[i, 3].Value = _task.MakeText(conNo, 138, idx, i);
                gridViewPT1[i, 4].Value = _task.MakeText(conNo, 139, idx, i);
                gridViewPT1[i, 5].Value = _task.MakeText(conNo, 140, idx, i);
                gridViewPT2[i, 0].Value = _task.MakeText(conNo, 130, idx, i);
                gridViewPT2[i, 1].Value = _task.MakeText(conNo, 131, idx, i);
                gridViewPT2[i, 2].Value = _task.MakeText(conNo, 132, idx, i);
                gridViewPT2[i, 3].Value = _task.MakeText(conNo, 133, idx, i);
                gridViewPT2[i, 4].Value = _task.MakeText(conNo, 134, idx, i);
                gridViewPT2[i, 5].Value = _task.MakeText(conNo, 135, idx, i);
                gridViewPT2[i, 6].Value = _task.MakeText(conNo, 136, idx, i);
                gridViewPT2[i, 7].Value = _task.MakeText(conNo, 137, idx, i);
            }

            for (Int16 i = 0; i < 10; i++)
            {
                // Block grids have 10 columns, one per block number, passed as the second key part
                // with the third fixed at 0. This matches the key lstDataGridViews_CellClick
                // builds from GetDicKey(comNumber, e.ColumnIndex, 0).
                gridViewPIDBlock[i, 0].Value = _task.MakeText(conNo, 141, i, 0);
                gridViewPIDBlock[i, 1].Value = _task.MakeText(conNo, 142, i, 0);
                gridViewPIDBlock[i, 2].Value = _task.MakeText(conNo, 143, i, 0);
                gridViewPIDBlock[i, 3].Value = _task.MakeText(conNo, 144, i, 0);
                gridViewPIDBlock[i, 4].Value = _task.MakeText(conNo, 145, i, 0);
            }

            for (Int16 i = 0; i < 10; i++)
            {
                // The event block grid has four rows, items 147 to 150, in plain order; the click
                // handler maps rows 0 to 3 the same way.
                gridViewEVTBlock[i, 0].Value = _task.MakeText(conNo, 147, i, 0);
                gridViewEVTBlock[i, 1].Value = _task.MakeText(conNo, 148, i, 0);
                gridViewEVTBlock[i, 2].Value = _task.MakeText(conNo, 149, i, 0);
                gridViewEVTBlock[i, 3].Value = _task.MakeText(conNo, 150, i, 0);
            }

            for (Int16 i = 0; i < 10; i++)
            {
                // Row 2 is item 155 and rows 3 and 4 are 153 and 154; the click handler
                // uses the same order.
                gridViewOUTBlock[i, 0].Value = _task.MakeText(conNo, 151, i, 0);
                gridViewOUTBlock[i, 1].Value = _task.MakeText(conNo, 152, i, 0);
                gridViewOUTBlock[i, 2].Value = _task.MakeText(conNo, 155, i, 0);
                gridViewOUTBlock[i, 3].Value = _task.MakeText(conNo, 153, i, 0);
                gridViewOUTBlock[i, 4].Value = _task.MakeText(conNo, 154, i, 0);
            }

            for (Int16 i = 0; i < 10; i++)
            {
                // The wait block grid has one row for item 146. The click handler assigns 146
                // whatever row is clicked.
                gridViewWAITBlock[i, 0].Value = _task.MakeText(conNo, 146, i, 0);
            }

            for (Int16 i = 0; i < 16; i++)
            {
                // The TS grid has 16 columns rather than 10. Both of its items, 156 and 157, open
                // the edit dialog in TIME mode.
                gridViewTSBlock[i, 0].Value = _task.MakeText(conNo, 156, i, 0);
                gridViewTSBlock[i, 1].Value = _task.MakeText(conNo, 157, i, 0);
            }

            // lstLables and lstComboBoxs are indexed by item number, so label i shows item i and
            // combo i selects DataRD (i, 0, 0). Positions that have no real control hold
            // LableReserve or ComboBoxReserve and are skipped. Label_Click and cmbBox_TextChanged
            // get the item number back through IndexOf, so a control's position in the list is its
            // item number.
            for (UInt16 i = 0; i < Common.MaxAdrCount; i++)
            {
                if (lstLables[i] != LableReserve &&
                    lstLables[i] != PT_lblRepeat)
                {
                    lstLables[i].Text = _task.MakeText(conNo, i, 0, 0);
                }

                if (lstComboBoxs[i] != ComboBoxReserve &&
                    lstComboBoxs[i] != PT_cmbPTL)
                {
                    // The stored value is used directly as the list position. It must therefore
                    // fall within the combo's item range for SelectedIndex to accept it.
                    lstComboBoxs[i].SelectedIndex =
                        _task.DataRD[Common.GetDicKey(i, 0, 0)];
                }
            }
        }

        // DataGridView
        #region lstDataGridViews_CellClick(object sender, DataGridViewCellEventArgs e)
        private void lstDataGridViews_CellClick(
            object sender, DataGridViewCellEventArgs e)
        {
            // Stays 0 when the clicked row matches no case in the tables below.
            UInt16 comNumber = 0;
            String key = string.Empty;
            // The edit handlers address the connected equipment through ConnectNo, not the
            // SubSelectEqNo used by BlockShow.
            int conNo = _task.OCK.ConnectNo;

            DataGridView tempDgv = sender as DataGridView;
            // Cells drawn in the Control color are taken as not editable, so clicking them
            // opens nothing.
            if (tempDgv[e.ColumnIndex, e.RowIndex].Style.ForeColor ==
                SystemColors.Control)
            {
                return;
            }

            // In _PCA1File mode the values belong to the connected device. If ATProhibition
            // returns true for this connection, the click ends before any state is changed.
            if (_task.RDFStat == ERDFs._PCA1File)
            {
                if (_task.ATProhibition(conNo, false)) return;
            }

            // Set for the duration of the edit. Both exits below clear it again, the cancel path
            // included.
            _task.SubDispUpdateReqCheck = true;
            // Snapshot of DataRD across all RD items, so a cancelled dialog can put every value
            // back. Going by this snapshot and the matching restore, the argument order is source,
            // destination, item list.
            _task.DictionaryCopy(
                _task.DataRD,
                _task.DataTemporary,
                _task.GetItemList(EListType._AllRD, 0));

            // DataRD is loaded from the dictionary of the current source, so the dialog sees that
            // source's values. In _PCA1File mode no case matches, and DataRD keeps what it already
            // holds.
            switch (_task.RDFStat)
            {
                case ERDFs._CopyData:
                    _task.DictionaryCopy(
                        _task.DataCopy,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ReadFile:
                    _task.DictionaryCopy(
                        _task.DataRead,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ScreenSettingValue:
                    _task.DictionaryCopy(
                        _task.DataScreenSetting,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._NoneFile:
                    _task.DictionaryCopy(
                        _task.DataDefaut,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
            }

            // ParaCheck runs on the freshly loaded values, and again after every restore, so
            // anything it derives follows the current DataRD.
            _task.ParaCheck(true);

            // Read after the load, so the page index is the one of the chosen source and not of
            // the values shown before.
            int pageIdx = _task.DataRD[Common.GetDicKey(64, 0, 0)];

            // These row-to-item tables must stay identical to the row order BlockShow uses for
            // each grid.
            if (sender == gridViewPT1)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 127; break;
                    case 1: comNumber = 128; break;
                    case 2: comNumber = 129; break;
                    case 3: comNumber = 138; break;
                    case 4: comNumber = 139; break;
                    case 5: comNumber = 140; break;
                }
            }
            else if (sender == gridViewPT2)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 130; break;
                    case 1: comNumber = 131; break;
                    case 2: comNumber = 132; break;
                    case 3: comNumber = 133; break;
                    case 4: comNumber = 134; break;
                    case 5: comNumber = 135; break;
                    case 6: comNumber = 136; break;
                    case 7: comNumber = 137; break;
                }
            }
            else if (sender == gridViewPIDBlock)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 141; break;
                    case 1: comNumber = 142; break;
                    case 2: comNumber = 143; break;
                    case 3: comNumber = 144; break;
                    case 4: comNumber = 145; break;
                }
            }
            else if (sender == gridViewEVTBlock)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 147; break;
                    case 1: comNumber = 148; break;
                    case 2: comNumber = 149; break;
                    case 3: comNumber = 150; break;
                }
            }
            else if (sender == gridViewOUTBlock)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 151; break;
                    case 1: comNumber = 152; break;
                    case 2: comNumber = 155; break;
                    case 3: comNumber = 153; break;
                    case 4: comNumber = 154; break;
                }
            }
            else if (sender == gridViewWAITBlock)
            {
                // The wait grid has a single row, so no switch on the row is needed.
                comNumber = 146;
            }
            else if (sender == gridViewTSBlock)
            {
                switch (e.RowIndex)
                {
                    case 0: comNumber = 156; break;
                    case 1: comNumber = 157; break;
                }
            }

            // A new dialog is created for each click, and CurrentValue is set from DataRD just
            // before it is shown.
            formSettingDisp MemoryAddressSettings = new formSettingDisp(_task);
            // Items 128, 156 and 157 are edited as times and every other grid item as a plain
            // value. Label_Click treats only 128 as a time.
            if (comNumber == 128 ||
                comNumber == 156 ||
                comNumber == 157)
            {
                MemoryAddressSettings.DispMode =
                    formSettingDisp.EDispMode.TIME;
            }
            else
            {
                MemoryAddressSettings.DispMode =
                    formSettingDisp.EDispMode.VALUE;
            }
            MemoryAddressSettings.EqNo = conNo;
            MemoryAddressSettings.nCom = comNumber;

            // PT grids send the page as hundredsDigit and the step column as tensDigit; block
            // grids send the column, which is the block number, as hundredsDigit and 0 as
            // tensDigit. For example, PT1 row 3 column 4 on page 2 gives nCom 138, hundredsDigit
            // 2, tensDigit 4 and key (138, 2, 4). PID row 2 column 7 gives 143, 7, 0.
            if (sender == gridViewPT1 ||
                sender == gridViewPT2)
            {
                MemoryAddressSettings.hundredsDigit = (UInt16)pageIdx;
                MemoryAddressSettings.tensDigit = (UInt16)e.ColumnIndex;
                key = Common.GetDicKey(
                    comNumber, pageIdx, e.ColumnIndex);
            }
            else
            {
                MemoryAddressSettings.hundredsDigit = (UInt16)e.ColumnIndex;
                MemoryAddressSettings.tensDigit = 0;
                key = Common.GetDicKey(
                    comNumber, e.ColumnIndex, 0);
            }
            MemoryAddressSettings.CurrentValue = _task.DataRD[key];
            DialogResult res =
                MemoryAddressSettings.ShowDialog(this);
            // On Cancel, DataRD goes back to the snapshot and ParaCheck runs again. Any other
            // result keeps the values loaded from the source and requests a redraw.
            if (res == DialogResult.Cancel)
            {
                _task.DictionaryCopy(
                    _task.DataTemporary,
                    _task.DataRD,
                    _task.GetItemList(EListType._AllRD, 0));
                _task.ParaCheck(true);

                _task.SubDispUpdateReqCheck = false;
                return;
            }

            _task.SubDispUpdateReqCheck = false;
            _task.SubDispUpdateReq = true;
        }
        #endregion

        // DataGridView
        #region lstDataGridViews_MouseMove(object sender, DataGridViewCellMouseEventArgs e)
        private void lstDataGridViews_MouseMove(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            // A new Font is built on each mouse-move event from the grid's default family and
            // size. The cell's own style takes it, and MouseLeave sets Regular back the same way.
            DataGridView tempDgv = sender as DataGridView;
            if (tempDgv == null) return;

            Font tempFont = new Font(
                tempDgv.DefaultCellStyle.Font.Name,
                tempDgv.DefaultCellStyle.Font.Size,
                FontStyle.Bold);
            tempDgv[e.ColumnIndex, e.RowIndex].Style.Font = tempFont;
        }
        #endregion

        // DataGridView
        #region lstDataGridViews_MouseLeave(object sender, DataGridViewCellEventArgs e)
        private void lstDataGridViews_MouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Undoes the hover bold by giving the cell a Regular font with the grid's default
            // family and size.
            DataGridView tempDgv = sender as DataGridView;
            if (tempDgv == null) return;

            Font tempFont = new Font(
                tempDgv.DefaultCellStyle.Font.Name,
                tempDgv.DefaultCellStyle.Font.Size,
                FontStyle.Regular);

            tempDgv[e.ColumnIndex, e.RowIndex].Style.Font = tempFont;
        }
        #endregion

        // DataGridView
        private void lstDataGridViews_KeyDown(object sender,
            KeyEventArgs e)
        {
            // Key input on the grids is swallowed, so values change only through the click
            // dialog.
            e.Handled = true;
        }
        /// <summary>
        /// KeyUp and KeyPress are marked handled as well, matching KeyDown.
        /// </summary>
        private void lstDataGridViews_KeyUp(object sender,
            KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void lstDataGridViews_KeyPress(object sender,
            KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        // Label
        #region Label_Click(object sender, EventArgs e)
        private void Label_Click(object sender, EventArgs e)
        {
            // key is the label's position in lstLables, which BlockShow treats as the item number
            // shown by that label.
            UInt16 key;
            string Key = string.Empty;
            int conNo = _task.OCK.ConnectNo;

            // Same prohibition check as the grid click, made before any dictionary is touched.
            if (_task.RDFStat == ERDFs._PCA1File)
            {
                if (_task.ATProhibition(conNo, false)) return;
            }

            Label tempLabel = sender as Label;
            if (tempLabel == null) return;

            // IndexOf returns -1 for a label that is not in the list; cast to UInt16 that becomes
            // 65535.
            key = (UInt16)lstLables.IndexOf(tempLabel);

            // From here, snapshot, load from the source and ParaCheck follow the same order as in
            // lstDataGridViews_CellClick.
            _task.SubDispUpdateReqCheck = true;
            _task.DictionaryCopy(
                _task.DataRD,
                _task.DataTemporary,
                _task.GetItemList(EListType._AllRD, 0));

            switch (_task.RDFStat)
            {
                case ERDFs._CopyData:
                    _task.DictionaryCopy(
                        _task.DataCopy,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ReadFile:
                    _task.DictionaryCopy(
                        _task.DataRead,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._ScreenSettingValue:
                    _task.DictionaryCopy(
                        _task.DataScreenSetting,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
                case ERDFs._NoneFile:
                    _task.DictionaryCopy(
                        _task.DataDefaut,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    break;
            }

            _task.ParaCheck(true);

            int pageIdx = _task.DataRD[Common.GetDicKey(64, 0, 0)];

            formSettingDisp MemoryAddressSettings = new formSettingDisp(_task);
            // Among labels only item 128 is edited as a time; every other label item uses VALUE
            // mode.
            if (key == 128)
            {
                MemoryAddressSettings.DispMode =
                    formSettingDisp.EDispMode.TIME;
            }
            else
            {
                MemoryAddressSettings.DispMode =
                    formSettingDisp.EDispMode.VALUE;
            }
            MemoryAddressSettings.EqNo = conNo;
            MemoryAddressSettings.nCom = key;

            // Item 158, the repeat label, is paged, so both the key and hundredsDigit carry the
            // page index. This matches BlockShow, which reads (158, idx, 0) for that label. Every
            // other label uses (key, 0, 0) and hundredsDigit 0.
            if (key == 158)
            {
                Key = Common.GetDicKey(key, pageIdx, 0);
                MemoryAddressSettings.hundredsDigit = (UInt16)pageIdx;
            }
            else
            {
                Key = Common.GetDicKey(key, 0, 0);
                MemoryAddressSettings.hundredsDigit = 0;
            }
            MemoryAddressSettings.tensDigit = 0;
            MemoryAddressSettings.CurrentValue = _task.DataRD[Key];
            DialogResult res =
                MemoryAddressSettings.ShowDialog(this);
            // Cancel restores DataRD from DataTemporary and reruns ParaCheck. Otherwise the loaded
            // values stay and a redraw is requested.
            if (res == DialogResult.Cancel)
            {
                _task.DictionaryCopy(
                    _task.DataTemporary,
                    _task.DataRD,
                    _task.GetItemList(EListType._AllRD, 0));
                _task.ParaCheck(true);
                _task.SubDispUpdateReqCheck = false;
                return;
            }

            _task.SubDispUpdateReqCheck = false;
            _task.SubDispUpdateReq = true;
        }

        #endregion

        // Lable
        #region lstLables_MouseMove(object sender, MouseEventArgs e)
        private void lstLables_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover bold for labels: a new Font with the label's own family and size, reversed by
            // lstLables_MouseLeave.
            Label tempLabel = sender as Label;
            if (tempLabel == null) return;

            Font tempFont = new Font(
                tempLabel.Font.Name,
                tempLabel.Font.Size,
                FontStyle.Bold);
            tempLabel.Font = tempFont;
        }
        #endregion

        // Label
        #region lstLables_MouseLeave(object sender, EventArgs e)
        private void lstLables_MouseLeave(object sender, EventArgs e)
        {
            Label tempLabel = sender as Label;
            if (tempLabel == null) return;

            Font tempFont = new Font(
                tempLabel.Font.Name,
                tempLabel.Font.Size,
                FontStyle.Regular);
            tempLabel.Font = tempFont;
        }
        #endregion

        // CmbBox
        private void cmbBox_KeyDownUp(object sender,
            KeyEventArgs e)
        {
            // Combo key events are marked handled, in the same way as the grid key handlers.
            e.Handled = true;
        }
        private void cmbBox_KeyPress(object sender,
            KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #region cmbBox_TextChanged(object sender, EventArgs e)
        /// <summary>
        /// Single write path for combo boxes. Item 64 off-device only changes the page. On the
        /// device, a changed choice is sent as one item write. Off-device, a changed choice is
        /// stored in DataScreenSetting, which becomes the current source.
        /// </summary>
        private void cmbBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                String sendData = string.Empty;
                UInt16 key;
                UInt16 hundredsDigit, tensDigit;
                string bufKey = string.Empty;
                int conNo = _task.OCK.ConnectNo;
                int pageIdx;

                ComboBox tempCmb = sender as ComboBox;
                if (tempCmb == null) return;

                // The combo's position in lstComboBoxs is the item number, as in BlockShow;
                // IndexOf returns -1 for a combo that is not in the list.
                key = (UInt16)lstComboBoxs.IndexOf(tempCmb);

                // Off-device, the page selector (item 64) only stores the new page in the current
                // source dictionary and requests a redraw, without a snapshot or ParaCheck. In
                // _PCA1File mode item 64 continues down the normal path and is written to the
                // device.
                if (_task.RDFStat != ERDFs._PCA1File &&
                    key == 64)
                {
                    switch (_task.RDFStat)
                    {
                        case ERDFs._CopyData:
                            _task.DataCopy[Common.GetDicKey(64, 0, 0)] =
                                (short)tempCmb.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                            break;
                        case ERDFs._ReadFile:
                            _task.DataRead[Common.GetDicKey(64, 0, 0)] =
                                (short)tempCmb.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                            break;
                        case ERDFs._ScreenSettingValue:
                            _task.DataScreenSetting[Common.GetDicKey(64, 0, 0)] =
                                (short)tempCmb.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                            break;
                        case ERDFs._NoneFile:
                            _task.DataDefaut[Common.GetDicKey(64, 0, 0)] =
                                (short)tempCmb.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                            break;
                    }
                    return;
                }

                // Snapshot, load from the source and ParaCheck, in the same order as in the click
                // handlers, so the stored value can be compared below.
                _task.SubDispUpdateReqCheck = true;
                _task.DictionaryCopy(
                    _task.DataRD,
                    _task.DataTemporary,
                    _task.GetItemList(EListType._AllRD, 0));

                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        _task.DictionaryCopy(
                            _task.DataCopy,
                            _task.DataRD,
                            _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(
                            _task.DataRead,
                            _task.DataRD,
                            _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(
                            _task.DataScreenSetting,
                            _task.DataRD,
                            _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(
                            _task.DataDefaut,
                            _task.DataRD,
                            _task.GetItemList(EListType._AllRD, 0));
                        break;
                }

                _task.ParaCheck(true);

                pageIdx = _task.DataRD[Common.GetDicKey(64, 0, 0)];
                // Item 159, the PTL combo, is paged, so its key carries the page index. For
                // example, on page 3 it reads (159, 3, 0).
                if (key == 159)
                {
                    bufKey = Common.GetDicKey(key, pageIdx, 0);
                }
                else
                {
                    bufKey = Common.GetDicKey(key, 0, 0);
                }
                // A selection equal to the stored value writes nothing: DataRD is restored from
                // the snapshot and the method returns.
                short shRet = _task.DataRD[bufKey];
                if (shRet == tempCmb.SelectedIndex)
                {
                    _task.DictionaryCopy(
                        _task.DataTemporary,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    _task.ParaCheck(true);
                    _task.SubDispUpdateReqCheck = false;
                    return;
                }

                if (_task.RDFStat == ERDFs._PCA1File)
                {
                    if (_task.ATProhibition(conNo, false))
                    {
                        // When the device write is prohibited, the combo is set back to the stored
                        // value before DataRD is restored. If that change raises this handler
                        // again, the equal-value check above ends it.
                        tempCmb.SelectedIndex = _task.DataRD[bufKey];
                        _task.DictionaryCopy(
                            _task.DataTemporary,
                            _task.DataRD,
                            _task.GetItemList(EListType._AllRD, 0));
                        _task.ParaCheck(true);
                        _task.SubDispUpdateReqCheck = false;
                        return;
                    }

                    // Only item 159 is addressed with the page as hundredsDigit; every other combo
                    // item uses 0 for both address parts.
                    if (key == 159)
                    {
                        hundredsDigit = (UInt16)pageIdx;
                        tensDigit = 0;
                    }
                    else
                    {
                        hundredsDigit = 0;
                        tensDigit = 0;
                    }
                    // The selected index is turned into hex text and left-padded to exactly four
                    // characters. For example, index 3 gives "3", then "00003", and Right keeps
                    // "0003".
                    sendData = API.Right(
                               ("0000" +
                               API.ConvShortToHex(
                                (short)tempCmb.SelectedIndex)), 4);
                    // The new value goes straight to the device at address key, hundredsDigit,
                    // tensDigit. DataRD is not changed here, and the redraw is requested at the
                    // end.
                    _task.Sendcomm.OneItemWrite(conNo,
                                         key,
                                         hundredsDigit,
                                         tensDigit, 0, sendData, true);
                }
                else
                {
                    // The first offline edit made while another source is active copies that whole
                    // source into DataScreenSetting, then makes _ScreenSettingValue the current
                    // source. Later edits then build up in DataScreenSetting.
                    if (_task.RDFStat !=
                        ERDFs._ScreenSettingValue)
                    {
                        switch (_task.RDFStat)
                        {
                            case ERDFs._CopyData:
                                _task.DictionaryCopy(
                                    _task.DataCopy,
                                    _task.DataScreenSetting,
                                    _task.GetItemList(EListType._AllRD, 0));
                                break;
                            case ERDFs._ReadFile:
                                _task.DictionaryCopy(
                                    _task.DataRead,
                                    _task.DataScreenSetting,
                                    _task.GetItemList(EListType._AllRD, 0));
                                break;
                            case ERDFs._ScreenSettingValue:
                                _task.DictionaryCopy(
                                    _task.DataScreenSetting,
                                    _task.DataScreenSetting,
                                    _task.GetItemList(EListType._AllRD, 0));
                                break;
                            case ERDFs._NoneFile:
                                _task.DictionaryCopy(
                                    _task.DataDefaut,
                                    _task.DataScreenSetting,
                                    _task.GetItemList(EListType._AllRD, 0));
                                break;
                        }
                        _task.RDFStat = ERDFs._ScreenSettingValue;
                    }

                    // Same address rule as the device path: only item 159 carries the page index.
                    if (key == 159)
                    {
                        hundredsDigit = (UInt16)pageIdx;
                        tensDigit = 0;
                    }
                    else
                    {
                        hundredsDigit = 0;
                        tensDigit = 0;
                    }

                    bufKey = Common.GetDicKey(key, hundredsDigit, tensDigit);
                    // The edit is written to both dictionaries: DataScreenSetting keeps it, and
                    // DataRD gets it so that ParaCheck and GetDataOffline work on the new value.
                    _task.DataScreenSetting[bufKey] = (short)tempCmb.SelectedIndex;
                    _task.DataRD[bufKey] = (short)tempCmb.SelectedIndex;

                    _task.ParaCheck(true);
                    // GetDataOffline is called with the list type that GetEListType returns for
                    // this item.
                    _task.GetDataOffline(
                        _task.GetEListType(key), 0);

                    // DataRD goes back to the values it held before the swap; the edit and the
                    // values recalculated from it stay in DataScreenSetting, which the redraw shows.
                    _task.DictionaryCopy(
                        _task.DataTemporary,
                        _task.DataRD,
                        _task.GetItemList(EListType._AllRD, 0));
                    _task.ParaCheck(true);
                }

                // Reached after both the device write and the offline store, so either change ends
                // the edit and asks for a redraw.
                _task.SubDispUpdateReqCheck = false;
                _task.SubDispUpdateReq = true;
            }
            catch (Exception ex)
            {
                // Any exception raised in this handler is shown in a message box whose caption is
                // the method name.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        // ComboBox
        #region lstComboBoxs_MouseMove(object sender, MouseEventArgs e)
        private void lstComboBoxs_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover bold for combo boxes, built from the combo's own font family and size and
            // reversed on MouseLeave.
            ComboBox tempCmb = sender as ComboBox;
            if (tempCmb == null) return;

            Font tempFont = new Font(
                tempCmb.Font.Name,
                tempCmb.Font.Size,
                FontStyle.Bold);
            tempCmb.Font = tempFont;
        }
        #endregion

        // ComboBox
        #region lstComboBoxs_MouseLeave(object sender, EventArgs e)
        private void lstComboBoxs_MouseLeave(object sender, EventArgs e)
        {
            ComboBox tempCmb = sender as ComboBox;
            if (tempCmb == null) return;

            Font tempFont = new Font(
                tempCmb.Font.Name,
                tempCmb.Font.Size,
                FontStyle.Regular);
            tempCmb.Font = tempFont;
        }
        #endregion

        /// <summary>
        /// Chooses which of the six settings group boxes in the first panel is visible, by the
        /// button's position in lstDisplay1Buttons. Position 0 is alarm, then input, output, PID,
        /// transmission and other, so the button list must follow that order.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay1Buttons.IndexOf(btnSender);

            DisplayFlag1 = btnIndex;

            // Every button is cleared to Transparent before the clicked one is tinted, so only one
            // button looks selected.
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                lstDisplay1Buttons[i].BackColor =
                    Color.Transparent;
            }
            lstDisplay1Buttons[btnIndex].BackColor =
                Color.FromArgb(200, 255, 255);

            // All six boxes are hidden first and then exactly one is shown. A position outside 0
            // to 5 leaves them all hidden.
            grbAlarmSet.Visible = false;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbPIDSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;

            switch (DisplayFlag1)
            {
                case 0: grbAlarmSet.Visible = true; break;
                case 1: grbInputSet.Visible = true; break;
                case 2: grbOutSet.Visible = true; break;
                case 3: grbPIDSet.Visible = true; break;
                case 4: grbTransSet.Visible = true; break;
                case 5: grbOtherSet.Visible = true; break;
            }
        }

        /// <summary>
        /// The hover image comes from lstDisplay1MoveImage at the button's position, so the image
        /// lists must follow the same order as the button list.
        /// </summary>
        private void Button1_MouseMove(object sender, MouseEventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay1Buttons.IndexOf(btnSender);
            Font tempFont = new Font(
                btnSender.Font.Name,
                btnSender.Font.Size,
                FontStyle.Bold);
            btnSender.Font = tempFont;
            btnSender.Image = lstDisplay1MoveImage[btnIndex];
        }

        /// <summary>
        /// Restores Regular style and the image from lstDisplay1LeaveImage at the same position.
        /// </summary>
        private void Button1_MouseLeave(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay1Buttons.IndexOf(btnSender);
            Font tempFont = new Font(
                btnSender.Font.Name,
                btnSender.Font.Size,
                FontStyle.Regular);
            btnSender.Font = tempFont;
            btnSender.Image = lstDisplay1LeaveImage[btnIndex];
        }

        /// <summary>
        /// Second panel selector. Positions map to PID, wait, alarm, output and TS blocks in that
        /// order, which differs from the order in which the boxes are hidden.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay2Buttons.IndexOf(btnSender);

            DisplayFlag2 = btnIndex;

            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].BackColor =
                    Color.Transparent;
            }
            lstDisplay2Buttons[btnIndex].BackColor =
                Color.FromArgb(200, 255, 255);

            grbPIDBlockSet.Visible = false;
            grbAlarmBlockSet.Visible = false;
            grbOutputBlockSet.Visible = false;
            grbWaitBlockSet.Visible = false;
            grbTSBlockSet.Visible = false;

            // Position 1 shows the wait block box and position 2 the alarm block box;
            // lstDisplay2Buttons must keep this order.
            switch (DisplayFlag2)
            {
                case 0: grbPIDBlockSet.Visible = true; break;
                case 1: grbWaitBlockSet.Visible = true; break;
                case 2: grbAlarmBlockSet.Visible = true; break;
                case 3: grbOutputBlockSet.Visible = true; break;
                case 4: grbTSBlockSet.Visible = true; break;
            }
        }

        /// <summary>
        /// Same hover handling as Button1_MouseMove, using lstDisplay2MoveImage.
        /// </summary>
        private void Button2_MouseMove(object sender, MouseEventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay2Buttons.IndexOf(btnSender);
            Font tempFont = new Font(
                btnSender.Font.Name,
                btnSender.Font.Size,
                FontStyle.Bold);
            btnSender.Font = tempFont;
            btnSender.Image = lstDisplay2MoveImage[btnIndex];
        }

        /// <summary>
        /// Same leave handling as Button1_MouseLeave, using lstDisplay2LeaveImage.
        /// </summary>
        private void Button2_MouseLeave(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender == null) return;

            int btnIndex = lstDisplay2Buttons.IndexOf(btnSender);
            Font tempFont = new Font(
                btnSender.Font.Name,
                btnSender.Font.Size,
                FontStyle.Regular);
            btnSender.Font = tempFont;
            btnSender.Image = lstDisplay2LeaveImage[btnIndex];
        }

        /// <summary>
        /// tmRefresh is stopped on every close request, including one that only hides the form.
        /// </summary>
        private void formSubDisp_Set_New_FormClosing(
            object sender, FormClosingEventArgs e)
        {
            tmRefresh.Stop();

            // When _bEndFlag is set, the close goes ahead. EndFlag is set on each open child
            // dialog before Close is called, and the field is then cleared.
            if (_bEndFlag)
            {
                if (_copyDlg != null && !_copyDlg.IsDisposed)
                {
                    _copyDlg.EndFlag = true;
                    _copyDlg.Close();
                    _copyDlg = null;
                }
                if (_loadsaveDlg != null && !_loadsaveDlg.IsDisposed)
                {
                    _loadsaveDlg.EndFlag = true;
                    _loadsaveDlg.Close();
                    _loadsaveDlg = null;
                }
                if (_trsDlg != null && !_trsDlg.IsDisposed)
                {
                    _trsDlg.EndFlag = true;
                    _trsDlg.Close();
                    _trsDlg = null;
                }
                return;
            }

            // Otherwise the close is cancelled and the form only hidden, so the same instance and
            // its dialogs stay alive for later use.
            e.Cancel = true;
            this.Hide();
        }

        private void PrintPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _task.Printset(this);
        }
        private void UnittounitSettingValueCopyJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The run item list is refreshed first. If it is empty, the menu command does nothing.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0)
            {
                return;
            }
            // The copy dialog is loaded and shown without a modal loop, and only if it is not
            // already visible.
            if (!_copyDlg.Visible)
            {
                _copyDlg.LoadProc();
                _copyDlg.Show(this);
            }
        }
        private void SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same empty-list check as the copy command, then the transfer dialog is loaded and
            // shown only if hidden.
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0)
            {
                return;
            }
            if (!_trsDlg.Visible)
            {
                _trsDlg.LoadProc();
                _trsDlg.Show(this);
            }
        }
        private void uploadUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int conNo = _task.OCK.ConnectNo;

            // ConnectChk decides the outcome: 1 shows msg150, 2 starts the transfer, and any other
            // result shows msg043.
            switch (_task.Sendcomm.ConnectChk(conNo))
            {
                case 1:
                    MessageBox.Show(Properties.Resources.msg150, Properties.Resources.msg000, MessageBoxButtons.OK);
                    break;

                case 2:
                    // Upload runs only while the transfer dialog is hidden. Regular reading is
                    // ended before the dialog is loaded and the upload starts.
                    if (!_trsDlg.Visible)
                    {
                        _task.ThreadRegularReadingEnd();
                        _trsDlg.LoadProc();
                        _trsDlg.upload(true);
                    }
                    break;

                default:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    break;
            }
        }
        private void downloadDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int conNo = _task.OCK.ConnectNo;

            switch (_task.Sendcomm.ConnectChk(conNo))
            {
                case 1:
                    MessageBox.Show(Properties.Resources.msg150, Properties.Resources.msg000, MessageBoxButtons.OK);
                    break;

                case 2:
                    // Download ends regular reading and loads the dialog before downloading, with
                    // no visibility check.
                    _task.ThreadRegularReadingEnd();
                    _trsDlg.LoadProc();
                    _trsDlg.download();
                    break;

                default:
                    MessageBox.Show(Properties.Resources.msg043, Properties.Resources.msg000, MessageBoxButtons.OK);
                    break;
            }
        }
        private void fileSaveSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The load/save dialog is always loaded with LoadProc before filesave or fileload
            // runs.
            _loadsaveDlg.LoadProc();
            _loadsaveDlg.filesave();
        }
        private void fileLoadLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _loadsaveDlg.LoadProc();
            _loadsaveDlg.fileload();
        }
        private void SettingValueCopyOnTheScreenCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file form is opened as a modal dialog, and no redraw is requested after it
            // closes.
            formSubDisp_File copyFrm = new formSubDisp_File(_task);
            copyFrm.ShowDialog(this);
        }

        private void modelChangeOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel from the option form requests a redraw, so the controls
            // can show the changed settings.
            formOptionSet model = new formOptionSet(_task);
            DialogResult res = model.ShowDialog(this);
            if (res == DialogResult.Cancel)
            {
                return;
            }
            _task.SubDispUpdateReq = true;
        }
    }
}
