/*
 * Saves and loads settings files through the two file dialogs this form holds. LoadProc points
 * both dialogs at SetDataDir. Closing only hides the form until EndFlag is set, so one instance
 * serves every call. filesave and fileload show their dialog and, on OK, pass the chosen path to
 * FileSaveProc or FileLoadProc. Loading checks the whole file before DataRead is touched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 設定値ファイルの保存・読込
    /// </summary>
    /// <remarks>
    /// 画面に表示している設定値を「キー,値」の1項目1行で保存し、読み込んだファイルは
    /// DataRead（RDFStat = _ReadFile）として画面に表示させる
    /// </remarks>
    public partial class formSubDisp_LoadSave : Form
    {
        #region "共有クラス"
        private TaskMgr _task;
        #endregion

        #region "プロパティ"
        private bool _bEndFlag;
        /// <summary>
        /// Write-only. While it is false, every close only hides the form; once it is true, the
        /// next FormClosing goes through.
        /// </summary>
        public bool EndFlag
        {
            set
            {
                _bEndFlag = value;
            }
        }
        #endregion

        #region "初期化・ロード"
        public formSubDisp_LoadSave(TaskMgr task)
        {
            this.InitializeComponent();

            _task = task;
        }

        public void LoadProc()
        {
            // Both file dialogs open in the set-data folder.
            SaveFileDialog1.InitialDirectory = _task.SetDataDir;
            OpenFileDialog1.InitialDirectory = _task.SetDataDir;
        }
        #endregion

        private void formSubDisp_LoadSave_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the dialog unless EndFlag has been set, so the same instance is
            // reused.
            if (_bEndFlag) return;
            e.Cancel = true;
            this.Hide();
        }

        #region "保存"
        public void filesave()
        {
            // Cancelling the dialog writes nothing.
            if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FileSaveProc(SaveFileDialog1.FileName);
        }

        /// <summary>
        /// 表示中の設定値を1項目1行（キー,値）で書き込む
        /// </summary>
        internal void FileSaveProc(string szFileName)
        {
            try
            {
                // The values written are those the screen shows: RDFStat picks the data set.
                Dictionary<string, short> dicShown = _task.DataRD;
                // Any RDFStat value not listed below keeps DataRD as the source.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        dicShown = _task.DataCopy;
                        break;
                    case ERDFs._ReadFile:
                        dicShown = _task.DataRead;
                        break;
                    case ERDFs._ScreenSettingValue:
                        dicShown = _task.DataScreenSetting;
                        break;
                    case ERDFs._NoneFile:
                        dicShown = _task.DataDefaut;
                        break;
                }

                List<string> outLines = new List<string>();
                foreach (ComRWInf item in _task.GetItemList(EListType._AllRD, 0))
                {
                    // The bound is inclusive, so each item covers DataNo + 1 keys. With nCom 0x10
                    // and DataNo 2, the keys for 0x10, 0x11 and 0x12 are written, each with the
                    // item's hundreds and tens digits.
                    for (ushort j = 0; j <= item.DataNo; j++)
                    {
                        string szKey = Common.GetDicKey((ushort)(item.nCom + j), item.hundredsDigit, item.tensDigit);
                        // A key missing from the chosen set throws here. Because every line is
                        // collected before the write, an existing file at szFileName stays
                        // unchanged and only msg055 is shown.
                        outLines.Add(string.Format("{0},{1}", szKey, dicShown[szKey]));
                    }
                }
                File.WriteAllLines(szFileName, outLines.ToArray(), Encoding.UTF8);
            }
            catch (Exception)
            {
                MessageBox.Show(MISAFEN.Properties.Resources.msg055, MISAFEN.Properties.Resources.msg000,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "読込"
        public void fileload()
        {
            if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FileLoadProc(OpenFileDialog1.FileName);
        }

        /// <summary>
        /// 設定値ファイルを DataRead に読み込み、画面の表示をファイルのデータにする
        /// </summary>
        internal void FileLoadProc(string szFileName)
        {
            // Lines go into this dictionary first, so DataRead changes only after the whole file
            // has passed every check.
            Dictionary<string, short> dicFile = new Dictionary<string, short>();
            try
            {
                foreach (string szLine in File.ReadAllLines(szFileName, Encoding.UTF8))
                {
                    // Every line must be "key,value" for an item of the settings list, each item
                    // once (Add throws on a repeat) and all of them; anything else is not a
                    // settings file and DataRead is left as it was.
                    string[] lstFields = szLine.Split(',');
                    // Split gives exactly two fields only when the line holds one comma. An empty
                    // line gives one field and is rejected.
                    if (lstFields.Length != 2 || !_task.DataRead.ContainsKey(lstFields[0]))
                    {
                        throw new FormatException();
                    }
                    // short.Parse throws on text that is not a whole number or lies outside -32768
                    // to 32767, such as 40000. Add throws on a repeated key.
                    dicFile.Add(lstFields[0], short.Parse(lstFields[1]));
                }
                // The keys are already unique and all found in DataRead, so equal counts mean the
                // file holds exactly DataRead's keys. For example, 299 lines against 300 keys is
                // rejected.
                if (dicFile.Count != _task.DataRead.Count)
                {
                    throw new FormatException();
                }
            }
            catch (Exception)
            {
                // The message text comes from this form's own resources.
                MessageBox.Show(new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_LoadSave)).GetString("msgNotSettingFile"),
                    MISAFEN.Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _task.DictionaryCopy(dicFile, _task.DataRead, _task.GetItemList(EListType._AllRD, 0));
            // From here on, FileSaveProc picks DataRead, so saving right after a load writes the
            // loaded values back.
            _task.RDFStat = ERDFs._ReadFile;
            _task.SubDispUpdateReq = true;
        }
        #endregion
    }
}
