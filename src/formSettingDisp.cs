using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 設定値１項目の入力ダイアログ（パターン番号、手動MV、設定画面の各値）
    /// </summary>
    /// <remarks>
    /// OK stores the value where the callers expect it: with the unit as the data source
    /// (RDFStat _PCA1File) it is written to the unit, which ComCheck reads back into DataRD;
    /// otherwise it goes into DataScreenSetting and DataRD, as the settings screen's combo boxes do.
    /// Cancel changes nothing; the settings screen restores DataRD itself after a Cancel.
    /// </remarks>
    public partial class formSettingDisp : Form
    {
        #region 定義
        /// <summary>
        /// 表示モード：TIME は時分（分単位の値）、VALUE は数値
        /// </summary>
        public enum EDispMode { TIME, VALUE }
        #endregion

        #region フィールド
        private TaskMgr _task;                  // タスク管理
        public EDispMode DispMode;              // 表示モード
        public int EqNo;                        // 機器番号
        public ushort nCom;                     // COM番号
        public ushort hundredsDigit;            // 百の位（ブロック・パターン番号）
        public ushort tensDigit;                // 十の位（ステップ番号）。ブロック以外の項目では最大小数点位置
        public short CurrentValue;              // 現在値

        private ushort _nKeyHundreds;           // ディクショナリKey・書込み用の百の位
        private ushort _nKeyTens;               // ディクショナリKey・書込み用の十の位
        private short _sDigit;                  // 小数点位置
        private RANGE _range;                   // 設定範囲（生の値）
        #endregion

        #region コンストラクタ
        public formSettingDisp(TaskMgr task)
        {
            InitializeComponent();
            _task = task;
        }
        #endregion

        #region Load
        private void formSettingDisp_Load(object sender, EventArgs e)
        {
            // Only items 127-159 are kept per block/pattern and step, so only their digits belong
            // to the key (ComCheck builds their address the same way). Any other item has one key,
            // and there a tensDigit other than 0 is the caller's decimal position: ManualMVProc
            // passes 1, the one decimal place of MakeRange's MV limits (x10).
            bool bBlock = (nCom >= 127 && nCom < 160);
            _nKeyHundreds = bBlock ? hundredsDigit : (ushort)0;
            _nKeyTens = bBlock ? tensDigit : (ushort)0;
            _range = _task.MakeRange(EqNo, nCom, _nKeyHundreds, _nKeyTens);
            _sDigit = (bBlock || tensDigit == 0) ? _task.GetDigit(EqNo, nCom) : (short)tensDigit;

            string szUnit = _task.MakeUnit(nCom);
            lblCurrent.Text = (MakeValueText(CurrentValue) + " " + szUnit).TrimEnd();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formSettingDisp));
            lblRange.Text = (string.Format(resources.GetString("RangeFormat"),
                MakeValueText((short)_range.Lower), MakeValueText((short)_range.Upper)) + " " + szUnit).TrimEnd();

            bool bTime = (DispMode == EDispMode.TIME);
            txtValue.Visible = !bTime;
            txtHour.Visible = bTime;
            lblColon.Visible = bTime;
            txtMinute.Visible = bTime;
            if (bTime)
            {
                // 時分は分単位の値（MakeText と同じく負の値は未設定）
                txtHour.Text = (CurrentValue < 0) ? string.Empty : (CurrentValue / 60).ToString();
                txtMinute.Text = (CurrentValue < 0) ? string.Empty : (CurrentValue % 60).ToString();
                ActiveControl = txtHour;
            }
            else
            {
                txtValue.Text = _task.MakeDigit(CurrentValue, _sDigit);
                ActiveControl = txtValue;
            }
        }
        #endregion

        #region OK
        private void btnOK_Click(object sender, EventArgs e)
        {
            short sValue;
            if (!GetInputValue(out sValue))
            {
                // 範囲外・数値以外は書き込まず、ダイアログを開いたままにする
                ComponentResourceManager resources = new ComponentResourceManager(typeof(formSettingDisp));
                MessageBox.Show(resources.GetString("msgOutOfRange"), Properties.Resources.msg000,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 4桁の16進文字列（例：-1 → "FFFF"、10 → "000A"）
            string szData = API.Right("0000" + API.ConvShortToHex(sValue), 4);
            if (_task.RDFStat == ERDFs._PCA1File)
            {
                // オンライン：機器へ書込み（書込み後の読み返しで DataRD が更新される）
                _task.Sendcomm.OneItemWrite(EqNo, nCom, _nKeyHundreds, _nKeyTens, 0, szData, true);
            }
            else
            {
                // オフライン：画面設定値へ。最初の編集で現在のデータを DataScreenSetting へコピーする
                if (_task.RDFStat != ERDFs._ScreenSettingValue)
                {
                    switch (_task.RDFStat)
                    {
                        case ERDFs._CopyData:
                            _task.DictionaryCopy(_task.DataCopy, _task.DataScreenSetting, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._ReadFile:
                            _task.DictionaryCopy(_task.DataRead, _task.DataScreenSetting, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._NoneFile:
                            _task.DictionaryCopy(_task.DataDefaut, _task.DataScreenSetting, _task.GetItemList(EListType._AllRD, 0));
                            break;
                    }
                    _task.RDFStat = ERDFs._ScreenSettingValue;
                }
                string szKey = Common.GetDicKey(nCom, _nKeyHundreds, _nKeyTens);
                _task.DataScreenSetting[szKey] = sValue;
                _task.DataRD[szKey] = sValue;
                _task.ParaCheck(true);
                _task.GetDataOffline(_task.GetEListType(nCom), 0);
            }
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 入力値
        /// <summary>
        /// 入力を生の値にする。数値でない、または設定範囲外なら false
        /// </summary>
        private bool GetInputValue(out short sValue)
        {
            sValue = 0;
            decimal dRaw;
            if (DispMode == EDispMode.TIME)
            {
                // 時・分は符号なしの整数、分は 0～59。例：1:05 → 65
                // Both boxes empty is "----" (-1), as a negative time is shown and filled in.
                int nHour, nMinute;
                if (txtHour.Text.Length == 0 && txtMinute.Text.Length == 0)
                {
                    nHour = 0;
                    nMinute = -1;
                }
                else if (!int.TryParse(txtHour.Text, NumberStyles.None, CultureInfo.CurrentCulture, out nHour) ||
                    !int.TryParse(txtMinute.Text, NumberStyles.None, CultureInfo.CurrentCulture, out nMinute) ||
                    nMinute > 59)
                {
                    return false;
                }
                dRaw = (decimal)nHour * 60 + nMinute;
            }
            else
            {
                // 表示値を小数点位置で生の値にする。例：小数点位置 1 で 25.3 → 253
                decimal dValue;
                if (!decimal.TryParse(txtValue.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out dValue))
                {
                    return false;
                }
                dRaw = Math.Round(dValue * (decimal)Math.Pow(10, _sDigit), MidpointRounding.AwayFromZero);
            }
            // 範囲は MakeRange の生の値で比べる
            if (dRaw < (decimal)_range.Lower || dRaw > (decimal)_range.Upper ||
                dRaw < short.MinValue || dRaw > short.MaxValue)
            {
                return false;
            }
            sValue = (short)dRaw;
            return true;
        }

        /// <summary>
        /// 値の表示文字列（MakeText と同じ表記：時分は hh:mm、負の時分は "----"）
        /// </summary>
        private string MakeValueText(short sValue)
        {
            if (DispMode == EDispMode.TIME)
            {
                return (sValue < 0) ? "----" : string.Format("{0:00}:{1:00}", sValue / 60, sValue % 60);
            }
            return _task.MakeDigit(sValue, _sDigit);
        }
        #endregion
    }
}
