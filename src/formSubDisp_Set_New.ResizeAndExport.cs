/*
 * Scales the settings form's controls to follow the window size, and exports the current settings
 * to a comma-separated text file. SaveSizes records the form size and every control's position,
 * size and font in six lists, one per nesting depth. ResizeControls then replays those records
 * using the ratio of the current size to the recorded size, so SaveSizes must have run before the
 * first resize. The form's Resize handler also redraws the graph from a temporarily swapped
 * parameter set, and the export does the same swap while it reads values. Grids in
 * lstDataGridViews scale only their fonts, against their own baseline arrays, and then split their
 * area evenly among columns and rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ShinkoComm_V202;
using System.IO;

namespace MISAFEN
{
    /// <summary>
    /// 詳細設定画面
    /// </summary>
    /// <remarks>
    /// 必ずTaskMgrで起動し、プロパティで値を設定すること
    /// </remarks>
    public partial class formSubDisp_Set_New : Form
    {

        #region "メンバ変数"
        /// <summary>
        /// Baseline height of each grid in lstDataGridViews, matched by the grid's position in that
        /// list. lstDataGridViews_Resize divides the current height by this value, so an entry must
        /// exist for every grid before that grid raises Resize.
        /// </summary>
        private float[] lstDataGridViewsOldHeight;
        /// <summary>
        /// Baseline width of each grid, indexed the same way as the heights; the smaller of the
        /// width and height ratios drives the font.
        /// </summary>
        private float[] lstDataGridViewsOldWidth;
        /// <summary>
        /// Starting font size of each grid. Each resize scales from this fixed value rather than
        /// from the current font, so repeated resizes do not compound the truncation to whole
        /// points.
        /// </summary>
        private float[] lstDataGridViewsOldFontSize;

        #endregion


        #region "リサイズ用"
        /// <summary>
        /// SaveSizes
        /// </summary>
        /// <remarks>
        /// フォームに配置してあるコントロールのサイズ情報を保持
        /// </remarks>
        private void SaveSizes()
        {
            // These two values are the denominators of the scale ratios in ResizeControls;
            // together with the lists below they form the baseline that every later resize is
            // measured against.
            _frmWidth = this.Width;
            _frmHeight = this.Height;

            // One list per nesting depth: F0 holds the form's direct children, F1 their children,
            // and so on down to F5 at the sixth level. The lists are recreated on every call, so
            // calling SaveSizes again makes the current layout the new baseline.
            _frmF0 = new List<ControlPositionType>();
            _frmF1 = new List<ControlPositionType>();
            _frmF2 = new List<ControlPositionType>();
            _frmF3 = new List<ControlPositionType>();
            _frmF4 = new List<ControlPositionType>();
            _frmF5 = new List<ControlPositionType>();

            foreach (Control _control1 in this.Controls)
            {
                // A UserControl is itself recorded, but the check below stops the walk from
                // entering it, so its inner controls keep whatever layout the UserControl gives
                // them.
                _frmF0.Add(Common.CreateControlPos(_control1));

                if (!(_control1 is UserControl))
                {
                    if (_control1.HasChildren)
                    {
                        foreach (Control _control2 in _control1.Controls)
                        {
                            // Depth-one controls go into _frmF1. ResizeControls looks them up only
                            // in this list, so each depth's records must stay in their own list.
                            _frmF1.Add(Common.CreateControlPos(_control2));

                            if (!(_control2 is UserControl))
                            {
                                if (_control2.HasChildren)
                                {
                                    foreach (Control _control3 in _control2.Controls)
                                    {
                                        _frmF2.Add(Common.CreateControlPos(_control3));

                                        if (!(_control3 is UserControl))
                                        {
                                            if (_control3.HasChildren)
                                            {
                                                foreach (Control _control4 in _control3.Controls)
                                                {
                                                    _frmF3.Add(Common.CreateControlPos(_control4));

                                                    if (!(_control4 is UserControl))
                                                    {
                                                        if (_control4.HasChildren)
                                                        {
                                                            foreach (Control _control5 in _control4.Controls)
                                                            {
                                                                _frmF4.Add(Common.CreateControlPos(_control5));

                                                                if (!(_control5 is UserControl))
                                                                {
                                                                    if (_control5.HasChildren)
                                                                    {
                                                                        // This is the deepest level walked. Controls nested
                                                                        // below the sixth level are not recorded, so
                                                                        // ResizeControls leaves them alone.
                                                                        foreach (Control _control6 in _control5.Controls)
                                                                        {
                                                                            _frmF5.Add(Common.CreateControlPos(_control6));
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
                                }
                            }

                        }
                    }
                }

            }

        }




        /// <summary>
        /// ResizeControls
        /// </summary>
        /// <remarks>
        /// 保持しているコントロールのサイズ情報からリサイズを実施
        /// </remarks>
        private void ResizeControls()
        {
            float _ratioWidth = 0; //変更比率保持(横)
            float _ratioHeight = 0; //変更比率保持(縦)
            int _CtrlIndex;   //コントロールのインデックス受け取り用

            int newFontSize = 10;
            int newWidth;
            int newHeight;

            // Example: a baseline of 800×600 resized to 1200×750 gives ratios of 1.5 and 1.25. The
            // baseline fields come from SaveSizes, so that method must run before any resize.
            _ratioWidth = (float)this.Width / _frmWidth;  //幅の比率を設定
            _ratioHeight = (float)this.Height / _frmHeight; //高さの比率を設定

            // Paired with ResumeLayout at the end, so the form runs its layout logic once after
            // all controls have moved, not once per changed control.
            this.SuspendLayout();

            foreach (Control _control1 in this.Controls)
            {
                // A negative index means the control was not in the baseline, for example a
                // control added after SaveSizes ran. The whole block is then skipped, including
                // its children, and the control keeps its current bounds.
                _CtrlIndex = Common.SearchCtrlIndex(_control1, _frmF0); //コントロール名で一致するインデックスを返す
                if (_CtrlIndex >= 0)
                {

                    // Position and size always come from the stored baseline and never from the
                    // current values, so repeated resizes do not pile up truncation errors from
                    // the int casts.
                    _control1.Left = (int)(_ratioWidth * _frmF0[_CtrlIndex].Left);
                    _control1.Top = (int)(_ratioHeight * _frmF0[_CtrlIndex].Top);

                    newWidth = (int)(_ratioWidth * _frmF0[_CtrlIndex].Width);
                    newHeight = (int)(_ratioHeight * _frmF0[_CtrlIndex].Height);

                    _control1.Size = new System.Drawing.Size(newWidth, newHeight);

                    // The font follows the smaller ratio, so text never grows faster than the
                    // tighter dimension. Example: baseline 10 pt with ratios 1.5 and 1.25 gives
                    // (int)12.5 = 12.
                    newFontSize = (int)(_frmF0[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                    //もとのフォントより大きく表示されないようにする
                    if (_frmF0[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                    {
                        newFontSize = 12;
                    }
                    //最小は9とする
                    if (newFontSize < 9)
                    {
                        newFontSize = 9;
                    }

                    System.Drawing.Font newFont = new System.Drawing.Font(_frmF0[_CtrlIndex].FontName, newFontSize, _frmF0[_CtrlIndex].FontStyle);

                    // The control named lblWait keeps its own font but is still moved and sized
                    // like the others.
                    if (_control1.Name != "lblWait")
                    {
                        _control1.Font = newFont;
                    }

                    if (_control1 is Label)
                    {
                        Label _ctrl;
                        int _ctrlleft;
                        _ctrl = (Label)_control1;


                        // A borderless right-aligned label is re-anchored on its scaled right edge
                        // rather than its left edge. This keeps the text's end in place when the
                        // label's actual width differs from the scaled width.
                        if (_ctrl.BorderStyle == BorderStyle.None)
                        {
                            if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                            {
                                // Example: baseline Left 100 and Width 50 at ratio 2 give a right
                                // edge of 300. If the label is now 80 wide, Left becomes 220.
                                _ctrlleft = (Int32)(_ratioWidth * (_frmF0[_CtrlIndex].Left + _frmF0[_CtrlIndex].Width));
                                _ctrlleft = _ctrlleft - _ctrl.Width;
                                _ctrl.Left = _ctrlleft;
                            }
                        }
                    }

                    if (_control1.HasChildren)
                    {
                        foreach (Control _control2 in _control1.Controls)
                        {
                            // Children are matched only against the depth-one list, in the same
                            // order of lookup as SaveSizes used when it recorded them.
                            _CtrlIndex = Common.SearchCtrlIndex(_control2, _frmF1);
                            if (_CtrlIndex >= 0)
                            {
                                _control2.Left = (int)(_ratioWidth * _frmF1[_CtrlIndex].Left);
                                _control2.Top = (int)(_ratioHeight * _frmF1[_CtrlIndex].Top);

                                newWidth = (int)(_ratioWidth * _frmF1[_CtrlIndex].Width);
                                newHeight = (int)(_ratioHeight * _frmF1[_CtrlIndex].Height);

                                _control2.Size = new System.Drawing.Size(newWidth, newHeight);

                                newFontSize = (int)(_frmF1[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                                //もとのフォントより大きく表示されないようにする
                                if (_frmF1[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                                {
                                    newFontSize = 12;
                                }
                                //最小は9とする
                                if (newFontSize < 9)
                                {
                                    newFontSize = 9;
                                }

                                newFont = new System.Drawing.Font(_frmF1[_CtrlIndex].FontName, newFontSize, _frmF1[_CtrlIndex].FontStyle);
                                // At depth one only Panels receive the new font. Other controls at
                                // this level are moved and sized, but their font is left
                                // unchanged.
                                if (_control2 is Panel)
                                {
                                    _control2.Font = newFont;
                                }

                                if (_control2 is Label)
                                {
                                    Label _ctrl;
                                    int _ctrlleft;
                                    _ctrl = (Label)_control2;

                                    if (_ctrl.BorderStyle == BorderStyle.None)
                                    {
                                        if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                                        {
                                            _ctrlleft = (Int32)(_ratioWidth * (_frmF1[_CtrlIndex].Left + _frmF1[_CtrlIndex].Width));
                                            _ctrlleft = _ctrlleft - _ctrl.Width;
                                            _ctrl.Left = _ctrlleft;
                                        }
                                    }
                                }



                                // From depth two down, the same steps repeat against _frmF2 to
                                // _frmF5. There, every matched control gets the new font, with no
                                // type or name exception.
                                if (_control2.HasChildren)
                                {
                                    foreach (Control _control3 in _control2.Controls)
                                    {
                                        _CtrlIndex = Common.SearchCtrlIndex(_control3, _frmF2);

                                        if (_CtrlIndex >= 0)
                                        {
                                            _control3.Left = (int)(_ratioWidth * _frmF2[_CtrlIndex].Left);
                                            _control3.Top = (int)(_ratioHeight * _frmF2[_CtrlIndex].Top);

                                            newWidth = (int)(_ratioWidth * _frmF2[_CtrlIndex].Width);
                                            newHeight = (int)(_ratioHeight * _frmF2[_CtrlIndex].Height);

                                            _control3.Size = new System.Drawing.Size(newWidth, newHeight);

                                            newFontSize = (int)(_frmF2[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                                            //もとのフォントより大きく表示されないようにする
                                            if (_frmF2[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                                            {
                                                newFontSize = 12;
                                            }
                                            //最小は9とする
                                            if (newFontSize < 9)
                                            {
                                                newFontSize = 9;
                                            }

                                            newFont = new System.Drawing.Font(_frmF2[_CtrlIndex].FontName, newFontSize, _frmF2[_CtrlIndex].FontStyle);
                                            // Unlike depths zero and one, the font here is applied
                                            // to every matched control.
                                            _control3.Font = newFont;

                                            if (_control3 is Label)
                                            {
                                                Label _ctrl;
                                                int _ctrlleft;
                                                _ctrl = (Label)_control3;

                                                if (_ctrl.BorderStyle == BorderStyle.None)
                                                {
                                                    if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                                                    {
                                                        _ctrlleft = (Int32)(_ratioWidth * (_frmF2[_CtrlIndex].Left + _frmF2[_CtrlIndex].Width));
                                                        _ctrlleft = _ctrlleft - _ctrl.Width;
                                                        _ctrl.Left = _ctrlleft;
                                                    }
                                                }
                                            }

                                            // The walk goes down one more level using _frmF3, and
                                            // follows the same skip rule when a child has no
                                            // baseline record.
                                            if (_control3.HasChildren)
                                            {
                                                foreach (Control _control4 in _control3.Controls)
                                                {
                                                    _CtrlIndex = Common.SearchCtrlIndex(_control4, _frmF3);

                                                    if (_CtrlIndex >= 0)
                                                    {
                                                        _control4.Left = (int)(_ratioWidth * _frmF3[_CtrlIndex].Left);
                                                        _control4.Top = (int)(_ratioHeight * _frmF3[_CtrlIndex].Top);

                                                        newWidth = (int)(_ratioWidth * _frmF3[_CtrlIndex].Width);
                                                        newHeight = (int)(_ratioHeight * _frmF3[_CtrlIndex].Height);

                                                        _control4.Size = new System.Drawing.Size(newWidth, newHeight);

                                                        newFontSize = (int)(_frmF3[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                                                        //もとのフォントより大きく表示されないようにする
                                                        if (_frmF3[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                                                        {
                                                            newFontSize = 12;
                                                        }
                                                        //最小は9とする
                                                        if (newFontSize < 9)
                                                        {
                                                            newFontSize = 9;
                                                        }

                                                        newFont = new System.Drawing.Font(_frmF3[_CtrlIndex].FontName, newFontSize, _frmF3[_CtrlIndex].FontStyle);
                                                        _control4.Font = newFont;

                                                        if (_control4 is Label)
                                                        {
                                                            Label _ctrl;
                                                            int _ctrlleft;
                                                            _ctrl = (Label)_control4;

                                                            if (_ctrl.BorderStyle == BorderStyle.None)
                                                            {
                                                                if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                                                                {
                                                                    _ctrlleft = (Int32)(_ratioWidth * (_frmF3[_CtrlIndex].Left + _frmF3[_CtrlIndex].Width));
                                                                    _ctrlleft = _ctrlleft - _ctrl.Width;
                                                                    _ctrl.Left = _ctrlleft;
                                                                }
                                                            }
                                                        }
                                                        // Depth four is matched against _frmF4.
                                                        if (_control4.HasChildren)
                                                        {

                                                            foreach (Control _control5 in _control4.Controls)
                                                            {
                                                                _CtrlIndex = Common.SearchCtrlIndex(_control5, _frmF4);

                                                                if (_CtrlIndex >= 0)
                                                                {
                                                                    _control5.Left = (int)(_ratioWidth * _frmF4[_CtrlIndex].Left);
                                                                    _control5.Top = (int)(_ratioHeight * _frmF4[_CtrlIndex].Top);

                                                                    newWidth = (int)(_ratioWidth * _frmF4[_CtrlIndex].Width);
                                                                    newHeight = (int)(_ratioHeight * _frmF4[_CtrlIndex].Height);

                                                                    _control5.Size = new System.Drawing.Size(newWidth, newHeight);

                                                                    newFontSize = (int)(_frmF4[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                                                                    //もとのフォントより大きく表示されないようにする
                                                                    if (_frmF4[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                                                                    {
                                                                        newFontSize = 12;
                                                                    }
                                                                    //最小は9とする
                                                                    if (newFontSize < 9)
                                                                    {
                                                                        newFontSize = 9;
                                                                    }

                                                                    newFont = new System.Drawing.Font(_frmF4[_CtrlIndex].FontName, newFontSize, _frmF4[_CtrlIndex].FontStyle);
                                                                    _control5.Font = newFont;

                                                                    if (_control5 is Label)
                                                                    {
                                                                        Label _ctrl;
                                                                        int _ctrlleft;
                                                                        _ctrl = (Label)_control5;

                                                                        if (_ctrl.BorderStyle == BorderStyle.None)
                                                                        {
                                                                            if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                                                                            {
                                                                                _ctrlleft = (Int32)(_ratioWidth * (_frmF4[_CtrlIndex].Left + _frmF4[_CtrlIndex].Width));
                                                                                _ctrlleft = _ctrlleft - _ctrl.Width;
                                                                                _ctrl.Left = _ctrlleft;
                                                                            }
                                                                        }
                                                                    }
                                                                    // Depth five is matched against _frmF5, the last
                                                                    // list SaveSizes fills, so the walk ends here.
                                                                    if (_control5.HasChildren)
                                                                    {
                                                                        foreach (Control _control6 in _control5.Controls)
                                                                        {
                                                                            _CtrlIndex = Common.SearchCtrlIndex(_control6, _frmF5);

                                                                            if (_CtrlIndex >= 0)
                                                                            {
                                                                                _control6.Left = (int)(_ratioWidth * _frmF5[_CtrlIndex].Left);
                                                                                _control6.Top = (int)(_ratioHeight * _frmF5[_CtrlIndex].Top);

                                                                                newWidth = (int)(_ratioWidth * _frmF5[_CtrlIndex].Width);
                                                                                newHeight = (int)(_ratioHeight * _frmF5[_CtrlIndex].Height);

                                                                                _control6.Size = new System.Drawing.Size(newWidth, newHeight);

                                                                                newFontSize = (int)(_frmF5[_CtrlIndex].FontSize * System.Math.Min(_ratioWidth, _ratioHeight));

                                                                                //もとのフォントより大きく表示されないようにする
                                                                                if (_frmF5[_CtrlIndex].FontSize < 13 & newFontSize > 12)
                                                                                {
                                                                                    newFontSize = 12;
                                                                                }
                                                                                //最小は9とする
                                                                                if (newFontSize < 9)
                                                                                {
                                                                                    newFontSize = 9;
                                                                                }

                                                                                newFont = new System.Drawing.Font(_frmF5[_CtrlIndex].FontName, newFontSize, _frmF5[_CtrlIndex].FontStyle);
                                                                                _control6.Font = newFont;

                                                                                if (_control6 is Label)
                                                                                {
                                                                                    Label _ctrl;
                                                                                    int _ctrlleft;
                                                                                    _ctrl = (Label)_control6;


                                                                                    if (_ctrl.BorderStyle == BorderStyle.None)
                                                                                    {
                                                                                        if (_ctrl.TextAlign == System.Drawing.ContentAlignment.BottomRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.MiddleRight || _ctrl.TextAlign == System.Drawing.ContentAlignment.TopRight)
                                                                                        {
                                                                                            _ctrlleft = (Int32)(_ratioWidth * (_frmF5[_CtrlIndex].Left + _frmF5[_CtrlIndex].Width));
                                                                                            _ctrlleft = _ctrlleft - _ctrl.Width;
                                                                                            _ctrl.Left = _ctrlleft;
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
            // Lets the form run its layout logic once, now that every control's bounds have been
            // set.
            this.ResumeLayout();
        }


        #endregion

        /// <summary>
        /// リサイズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSubDisp_Set_New_Resize(object sender, EventArgs e)
        {
            //サイズ情報更新
            ResizeControls();

            // The live values in DataRD are parked in DataTemporary first, because the switch
            // below overwrites DataRD with whichever source RDFStat names. The copy at the end puts
            // them back once the graph has been drawn.
            _task.DictionaryCopy(_task.DataRD, _task.DataTemporary,  _task.GetItemList(EListType._AllRD));
            // The switch has no default branch. For any other RDFStat value, DataRD is not
            // replaced, and the graph is drawn from the live values.
            switch (_task.RDFStat)
            {
                case ERDFs._CopyData:
                    _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD));
                    break;
                case ERDFs._ReadFile:
                    _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD));
                    break;
                case ERDFs._ScreenSettingValue:
                    _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD));
                    break;
                case ERDFs._NoneFile:
                    _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD));
                    break;
            }
            // ParaCheck runs after every swap of DataRD, so dependent values match the set that is
            // loaded at that moment. It runs again after the restore.
            _task.ParaCheck(true);

            // Math.Max raises a selected number of 0 or below to 1, so the graph is always drawn
            // for number 1 or higher.
            GraphParameterSet(Math.Max(1, _task.OCK.SubSelectEqNo));

            // This restores the values saved above. Without it, a resize would leave the source
            // data (copy, file, screen setting or default) in DataRD.
            _task.DictionaryCopy(_task.DataTemporary,  _task.DataRD, _task.GetItemList(EListType._AllRD));
            _task.ParaCheck(true);

        }

        private void lstDataGridViews_Resize(object sender, EventArgs e)
        {
            //サイズ情報更新
            DataGridView _dgv = sender as DataGridView;
            // The handler expects sender to be one of the grids in lstDataGridViews. The cast
            // yields null for anything else, and reading Width would then throw.
            float _Width = (float)_dgv.Width;
            float _Height = (float)_dgv.Height;
            float _newFontSize = 10;

            // The grid's position in lstDataGridViews selects its entries in the three baseline
            // arrays. A grid not in the list gives -1, and the array access would then throw.
            int _Index = lstDataGridViews.IndexOf(_dgv);

            // Example: a grid with a baseline of 200×100 that is now 300×120 gives ratios of 1.5
            // and 1.2.
            float _ratioWidth = _Width / lstDataGridViewsOldWidth[_Index];  //幅の比率を設定
            float _ratioHeight = _Height / lstDataGridViewsOldHeight[_Index]; //高さの比率を設定
            // The smaller ratio is used, so the text is sized for the tighter dimension.
            float _ratio = Math.Min(_ratioWidth, _ratioHeight);

            // Continuing the example, a baseline of 10 pt at ratio 1.2 gives (int)12.0 = 12. The
            // int cast drops any fraction even though the variable is a float.
            _newFontSize = (int)(lstDataGridViewsOldFontSize[_Index] * _ratio);

            //最小は9とする
            if (_newFontSize < 9)
            {
                _newFontSize = 9;
            }

            // The new font goes on the default cell style and on the grid itself. resizeDgv then
            // copies the grid font onto every row and cell, because styles set on a row or cell
            // take precedence over the grid default.
            _dgv.DefaultCellStyle.Font = new Font(_dgv.DefaultCellStyle.Font.Name, _newFontSize, _dgv.DefaultCellStyle.Font.Style);
            _dgv.Font = new Font(_dgv.DefaultCellStyle.Font.Name, _newFontSize, _dgv.DefaultCellStyle.Font.Style);

            // Column widths and row heights are then recomputed for the grid's new size.
            resizeDgv(_dgv);

        }
        
        /// <summary>
        /// 設定画面終了メニュークリック時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndOfTheSettingScreenEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps this form instance and its state, so the same
            // instance can be shown again later.
            this.Hide();
        }

        /// <summary>
        /// データグリッドのサイズに合わせて変更する
        /// </summary>
        /// <param name="dgv"></param>
        private void resizeDgv(DataGridView dgv)
        {
            // With no columns or no rows the method does nothing, which also avoids dividing by
            // zero below.
            int colCount = dgv.Columns.Count;
            int rowCount = dgv.Rows.Count;

            if (colCount > 0 && rowCount > 0)
            {
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    // Integer division gives every column the same width. Example: a 305-pixel
                    // grid with 4 columns gives 76 per column.
                    dc.Width = dgv.Width / colCount;
                }

                // The grid is trimmed to exactly fill its columns. In the example its width
                // becomes 4 × 76 = 304, and the leftover pixel is dropped.
                dgv.Width = colCount * (dgv.Width / colCount);

                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // Rows also share the height equally by integer division. Example: 125 pixels
                    // over 6 rows gives 20 each, and the grid's height is not trimmed.
                    dr.Height = dgv.Height / rowCount;

                    // The grid font is pushed onto each row's default style and then onto each
                    // cell's style, so the font set in lstDataGridViews_Resize shows in every
                    // cell.
                    dr.DefaultCellStyle.Font = dgv.Font;

                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        dc.Style.Font = dgv.Font;
                    }
                }
            }
        }

        private void allDataAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This builds the parent/child sample DataSet described below.
            MakeDataTables(); 
        }

        /// <summary>
        /// 親子関係のテーブルを作成するメソッド
        /// </summary>
        private void MakeDataTables()
        {
            // The order matters. MakeParentTable creates a new DataSet, MakeChildTable adds to
            // that set, and MakeDataRelation needs both tables to be present.
            MakeParentTable();
            MakeChildTable();
            MakeDataRelation();
            BindToDataGrid();
        }

        /// <summary>
        /// 親テーブルの作成
        /// </summary>
        private void MakeParentTable()
        {
            //親テーブルの作成
            System.Data.DataTable parentTable = new System.Data.DataTable("ParentTable");

            // The parent table has an Int32 key column "id" that is read-only and unique, and a
            // string column "ParentItem".
            System.Data.DataColumn column;
            DataRow row;

            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = "id";
            column.ReadOnly = true;
            column.Unique = true;

            // テーブルにColumnを追加。
            parentTable.Columns.Add(column);

            // ConstraintにDataColumnを作成。
            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "ParentItem";
            column.AutoIncrement = false;
            column.Caption = "ParentItem";
            column.ReadOnly = false;
            column.Unique = false;
            // テーブルにColumnを追加。
            parentTable.Columns.Add(column);

            //主キーの設定
            DataColumn[] PrimaryKeyColumns = new DataColumn[1];
            // "id" becomes the primary key, so adding two rows with the same id would throw.
            PrimaryKeyColumns[0] = parentTable.Columns["id"];
            parentTable.PrimaryKey = PrimaryKeyColumns;

            //データセットにテーブルを追加
            dataSet = new DataSet();
            // A fresh DataSet replaces any earlier one in the dataSet field, so each run starts
            // from empty tables.
            dataSet.Tables.Add(parentTable);

            // 3行分のデータを作成。
            for (int i = 0; i <= 2; i++)
            {
                // This creates three rows with ids 0, 1 and 2, whose text reads "ParentItem 0" to
                // "ParentItem 2".
                row = parentTable.NewRow();
                row["id"] = i;
                row["ParentItem"] = "ParentItem " + i;
                // テーブルにRowを追加。
                parentTable.Rows.Add(row);
            }
        }


        /// <summary>
        /// 子テーブルの作成
        /// </summary>
        private void MakeChildTable()
        {
            // 「chidTable」という名前のデータテーブルを作成。
            System.Data.DataTable childTable = new System.Data.DataTable("childTable");

            System.Data.DataColumn column;
            DataRow row;

            // The child key "ChildID" is auto-incrementing, read-only and unique. The rows below
            // still give it explicit values, which is allowed on a new row before it is added.
            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = "ChildID";
            column.AutoIncrement = true;
            column.Caption = "ID";
            column.ReadOnly = true;
            column.Unique = true;
            // テーブルにColumnを追加。
            childTable.Columns.Add(column);

            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "ChildItem";
            column.AutoIncrement = false;
            column.Caption = "ChildItem";
            column.ReadOnly = false;
            column.Unique = false;
            // テーブルにColumnを追加。
            childTable.Columns.Add(column);

            // "ParentID" is the child-side column that MakeDataRelation ties to the parent's "id".
            column = new System.Data.DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = "ParentID";
            column.AutoIncrement = false;
            column.Caption = "ParentID";
            column.ReadOnly = false;
            column.Unique = false;

            // テーブルにColumnを追加。
            childTable.Columns.Add(column);

            // The child table joins the DataSet created in MakeParentTable, so that method must
            // run first.
            dataSet.Tables.Add(childTable);

            // 5行分のデータをchildTableに追加。
            //parentTableのid＝0の部分
            for (int i = 0; i <= 4; i++)
            {
                row = childTable.NewRow();
                // "childID" resolves to the "ChildID" column because DataTable column lookup
                // ignores case when only one name matches.
                row["childID"] = i;
                row["ChildItem"] = "Item " + i;
                row["ParentID"] = 0;
                childTable.Rows.Add(row);
            }
            
            //parentTableのid＝1の部分
            for (int i = 0; i <= 4; i++)
            {
                // The second group gets ChildIDs 5 to 9 so they stay unique. Their ChildItem text
                // repeats "Item 0" to "Item 4", which is allowed because that column is not
                // unique.
                row = childTable.NewRow();
                row["childID"] = i + 5;
                row["ChildItem"] = "Item " + i;
                row["ParentID"] = 1;
                childTable.Rows.Add(row);
            }

            //parentTableのid＝2の部分
            for (int i = 0; i <= 4; i++)
            {
                // The third group gets ChildIDs 10 to 14 under parent 2, giving 15 child rows in
                // all, five per parent.
                row = childTable.NewRow();
                row["childID"] = i + 10;
                row["ChildItem"] = "Item " + i;
                row["ParentID"] = 2;
                childTable.Rows.Add(row);
            }

        }

        // 親テーブルと子テーブルにリレーションを確立
        private void MakeDataRelation()
        {
            // The relation links parent "id" to child "ParentID". Every ParentID used above (0, 1
            // or 2) exists as a parent id, so the data fits the relation.
            DataColumn parentColumn = dataSet.Tables["ParentTable"].Columns["id"];
            // The lookup "ChildTable" finds the table created as "childTable" because DataSet
            // table lookup ignores case when only one table matches.
            DataColumn childColumn = dataSet.Tables["ChildTable"].Columns["ParentID"];
            DataRelation relation = new DataRelation("parent2Child", parentColumn, childColumn);

            dataSet.Tables["ChildTable"].ParentRelations.Add(relation);
            
        }
        
        private void BindToDataGrid()
        {
        }

        private void allDataAToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This menu item builds a report through ReportMake.
            ReportMake();
        }

        private void exportXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens in SetDataDir and restores the process's current directory when it
            // closes, because RestoreDirectory is set.
            System.Windows.Forms.SaveFileDialog SFDialog1 = new System.Windows.Forms.SaveFileDialog();
            SFDialog1.InitialDirectory = _task.SetDataDir;
            SFDialog1.Filter = "*.csv(csv file)|*.csv";
            SFDialog1.DefaultExt = "csv";
            // The suggested name is built from the current time's parts joined by underscores. The
            // parts are not zero-padded, so 3 stays "3" rather than "03", and the name ends in
            // ".dat".
            SFDialog1.FileName = string.Format("{0}_{1}_{2}_{3}_{4}_{5}.dat", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            SFDialog1.RestoreDirectory = true;

            DialogResult dr = SFDialog1.ShowDialog();

            // Cancelling or closing the dialog returns without building or writing anything.
            if (dr != DialogResult.OK)
            {
                return;
            }

            // The chosen path is passed on as is. All building, writing and error reporting happen
            // in DatFileSaveProc.
            DatFileSaveProc(SFDialog1.FileName);


        }
        private void DatFileSaveProc(string szFileName)
        {
            try
            {
                // The lines are collected in memory and written to disk in a single call at the
                // end, so nothing reaches the file unless every line has been built.
                List<string> outLines = new List<string>();
                StringBuilder OutLine = new StringBuilder();

                OutLine.Clear();
                // The first line holds MonitorVer on its own, ahead of any setting rows.
                OutLine.Append(_task.MonitorVer);
                outLines.Add(OutLine.ToString());
                OutLine.Clear();

                // This uses the same save, swap, check and restore pattern as the resize handler,
                // but it parks DataRD in DataTemporary1. That keeps the export from overwriting
                // anything held in DataTemporary. The restore comes after the last row is built.
                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD));
                // As in the resize handler, there is no default branch. For any other RDFStat
                // value the live DataRD values are exported.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD));
                        break;
                }
                _task.ParaCheck(true);

                List<ComRWInf> lstValueItem;
                // Each item covers a run of consecutive command numbers, starting at nCom and
                // running through nCom + DataNo.
                lstValueItem = _task.GetItemList(EListType._AllRD);
                for (int i = 0; i < lstValueItem.Count; i++)
                {
                    ushort command = lstValueItem[i].nCom;
                    short maxindex = lstValueItem[i].DataNo;

                    // The bound is inclusive, so an item with nCom 20 and DataNo 2 covers commands
                    // 20, 21 and 22.
                    for (ushort j = 0; j <= maxindex; j++)
                    {
                        // Hidden settings are skipped. The visibility check uses the combined
                        // index command + j.
                        if (_task.Com_Visible[command + j] == false) continue;
                        // Commands 127 and above are left out here, because the per-step and AT
                        // sections below export them in their own layout.
                        if (command >= 127) continue; //STEP別
                        // These specific command numbers are skipped one by one, as the AT marker
                        // notes, so they do not appear as single-value rows.
                        if (command + j == 11 || command + j == 12 || command + j == 14 || command + j == 28 
                         || command + j == 29 || command + j == 31 || command + j == 34 || command + j == 35
                         || command + j == 38 || command + j == 63 || command + j == 64 || command + j == 65
                         || command + j == 70 || command + j == 71 //AT関連
                            ) continue;

                        OutLine.Clear();
                            // Each row is the setting's caption, the combo box text and the label
                            // text, in that order. The fields are joined with plain commas, and
                            // the same index, command + j, selects all three controls.
                            OutLine.Append(
                                string.Format("{0},{1},{2}", 
                                lstLablesName[command + j].Text,
                                lstComboBoxs[command + j].Text,
                                lstLables[command + j].Text
                                )
                            );
                        outLines.Add(OutLine.ToString()); 
                    }
                }

                //STEP別
                for (short ptnNo = 0; ptnNo <= 16 - 1; ptnNo++)
                {
                    // There are 16 patterns, numbered 0 to 15. Each has a header line with the
                    // pattern label and 16 step column titles, followed by one row per visible
                    // command.
                    string DispLabel = "";
                    DispLabel = MISAFEN.Properties.Resources.SubDisp_Set_New_330_Label2 + ptnNo; //"パターン";
                    for (int i = 0; i <= 16 - 1; i++)
                    {
                        DispLabel += "," + MISAFEN.Properties.Resources.uctPTNGuide_015_lblStep + i; //"ｽﾃｯﾌﾟ"
                    }

                    OutLine.Clear();
                    OutLine.Append(DispLabel);
                    outLines.Add(OutLine.ToString());

                    // Commands 127 to 139 (13 in all) form the per-step block. Hidden ones are
                    // skipped, so a pattern can have fewer than 13 rows.
                    for (ushort command = 127; command <= 140 - 1; command++)
                    {
                        if (_task.Com_Visible[command] == false) continue;

                        DispLabel = lstLablesName[command].Text;
                        for (short step = 0; step <= 16 - 1; step++)
                        {
                            // Each cell comes from MakeText for this connection, command, pattern
                            // and step, giving 16 values after the caption.
                            DispLabel += "," + _task.MakeText(_task.OCK.ConnectNo, command, ptnNo, step);
                        }

                        OutLine.Clear();
                        OutLine.Append(DispLabel);
                        outLines.Add(OutLine.ToString());
                    }
                }

                //サイクリック非同期
                //AT関連***************************
                //AT補正（サイクリック非同期）サイズ１０
                {
                    // This header starts with an empty first field, so the ten AT columns line up
                    // under the values, and the caption column stays empty.
                    string DispLabel = "";
                    for (int i = 0; i < 10; i++)
                    {
                        DispLabel += "," + MISAFEN.Properties.Resources.SubDisp_Set_New_430_tabPage13 + i; //AT補正
                    }

                    OutLine.Clear();
                    OutLine.Append(DispLabel);
                    outLines.Add(OutLine.ToString());
                    
                    // Commands 141 to 155 inclusive (15 in all) each produce one row of ten
                    // values. MakeText receives index j in the pattern position and 0 as the step.
                    for (ushort command = 141; command <= 155; command++)
                    {
                        if (_task.Com_Visible[command] == false) continue;

                        DispLabel = lstLablesName[command].Text;
                        for (short j = 0; j < 10; j++)
                        {
                            DispLabel = DispLabel + "," + _task.MakeText(_task.OCK.ConnectNo, command, j, 0);
                        }
                        OutLine.Clear();
                        OutLine.Append(DispLabel);
                        outLines.Add(OutLine.ToString());
                    }
                }

                //AT補正（サイクリック非同期）サイズ１６
                {
                    // This second AT block uses 16 columns and, like the one above, leaves its
                    // first header field empty.
                    string DispLabel = "";
                    for (int i = 0; i < 16; i++)
                    {
                        DispLabel += "," + MISAFEN.Properties.Resources.SubDisp_Set_New_430_tabPage13 + i; //AT補正
                    }

                    OutLine.Clear();
                    OutLine.Append(DispLabel);
                    outLines.Add(OutLine.ToString());

                    // Only commands 156, 157 and 158 belong here, because the bound is exclusive.
                    // Each produces 16 values.
                    for (ushort command = 156; command < 159; command++)
                    {
                        if (_task.Com_Visible[command] == false) continue;

                        DispLabel = lstLablesName[command].Text;
                        for (short j = 0; j < 16; j++)
                        {
                            DispLabel = DispLabel + "," + _task.MakeText(_task.OCK.ConnectNo, command, j, 0);
                        }
                        OutLine.Clear();
                        OutLine.Append(DispLabel);
                        outLines.Add(OutLine.ToString());
                    }
                }



                // The live values saved in DataTemporary1 are restored only after every row has
                // been built from the swapped-in set. ParaCheck then runs again on the restored
                // values.
                _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD));
                _task.ParaCheck(true);

                // The lines are written as UTF-8, which File.WriteAllLines writes with a byte
                // order mark, and any existing file at the path is replaced.
                File.WriteAllLines(szFileName, outLines.ToArray(), Encoding.UTF8);
                // The exported file is marked read-only. Saving again to the same name then makes
                // WriteAllLines throw, and control lands in the catch below.
                File.SetAttributes(szFileName, FileAttributes.ReadOnly);

            }
            catch (Exception)
            {
                // Any exception during the build, the restore or the write ends here. The user
                // sees the msg055 text under the msg000 caption, and the exception itself is not
                // shown or rethrown.
                MessageBox.Show(MISAFEN.Properties.Resources.msg055, MISAFEN.Properties.Resources.msg000,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
