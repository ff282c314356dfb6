using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 機種変更（オプション1・2の選択）
    /// </summary>
    /// <remarks>
    /// 表示中のデータのオプション1（項目171）・オプション2（項目172）をビットごとに選び、
    /// OKで画面上の値（DataScreenSetting）に書き込む。A1Flag・A2Flag・OptionChk と
    /// 画面の表示項目はこの2項目に従う
    /// </remarks>
    public partial class formOptionSet : Form
    {
        #region "共有クラス"
        private TaskMgr _task;
        #endregion

        #region "初期化・ロード"
        public formOptionSet(TaskMgr task)
        {
            InitializeComponent();

            _task = task;
        }

        private void formOptionSet_Load(object sender, EventArgs e)
        {
            // The boxes start from the option words of the data the screen shows.
            Dictionary<string, short> dicShown = ShownData();
            SetBits(clbOption1, dicShown[Common.GetDicKey(EItem.Option1, 0, 0)]);
            SetBits(clbOption2, dicShown[Common.GetDicKey(EItem.Option2, 0, 0)]);
        }
        #endregion

        /// <summary>
        /// 画面に表示しているデータ（RDFStat で決まる）
        /// </summary>
        private Dictionary<string, short> ShownData()
        {
            switch (_task.RDFStat)
            {
                case ERDFs._CopyData:
                    return _task.DataCopy;
                case ERDFs._ReadFile:
                    return _task.DataRead;
                case ERDFs._ScreenSettingValue:
                    return _task.DataScreenSetting;
                case ERDFs._NoneFile:
                    return _task.DataDefaut;
            }
            return _task.DataRD;
        }

        /// <summary>
        /// Item i of the list is bit i of the option word.
        /// </summary>
        private static void SetBits(CheckedListBox clbOption, short nOption)
        {
            for (int i = 0; i < 16; i++)
            {
                clbOption.SetItemChecked(i, (nOption & (1 << i)) != 0);
            }
        }

        private static short GetBits(CheckedListBox clbOption)
        {
            int nOption = 0;
            for (int i = 0; i < 16; i++)
            {
                if (clbOption.GetItemChecked(i))
                {
                    nOption |= 1 << i;
                }
            }
            // Bit 15 gives a negative short, as the unit's word does.
            return (short)nOption;
        }

        #region "OK"
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The change is made to the offline data. As with an offline edit on the setting
            // screen, the data shown is first copied into DataScreenSetting once, and from then on
            // the screen shows DataScreenSetting.
            if (_task.RDFStat != ERDFs._ScreenSettingValue)
            {
                _task.DictionaryCopy(ShownData(), _task.DataScreenSetting, _task.GetItemList(EListType._AllRD, 0));
                _task.RDFStat = ERDFs._ScreenSettingValue;
            }
            _task.DataScreenSetting[Common.GetDicKey(EItem.Option1, 0, 0)] = GetBits(clbOption1);
            _task.DataScreenSetting[Common.GetDicKey(EItem.Option2, 0, 0)] = GetBits(clbOption2);

            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
