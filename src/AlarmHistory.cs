/*
 * Keeps a newest-first list of alarm records, capped at 100, saves it as XML after every change,
 * and appends each new alarm as a comma-separated row to a text file. The constructor loads the
 * saved XML and fixes the text file name. Add and Clear run under _lock, and Add writes the XML
 * before the text row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace MISAFEN
{
    //アラーム履歴
    public class AlarmHistory
    {
        const string ALARMHISTORY_XML = "AlarmHistory.xml";
        List<AlarmRecord> _records;
        object _lock;

        /// <summary>
        /// Built once from the construction time in yyyy_MM_dd_HH_mm_ss form, so each instance
        /// writes its own text file while all instances share the XML.
        /// </summary>
        string _szTxtFileName;
        public string HistoryDir
        {
            set { _szHistoryDir = value; }
            get { return _szHistoryDir; }
        }
        /// <summary>
        /// When this is left empty, Path.Combine returns just the file name, so rows go to the
        /// current directory; set HistoryDir before the first Add.
        /// </summary>
        private string _szHistoryDir = string.Empty;

        public AlarmHistory()
        {
            _szTxtFileName = string.Format("{0}.txt", System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));
            _lock = new object();
            _records = new List<AlarmRecord>();
            // A null result keeps the empty list created above.
            object obj = Common.XMLRead(ALARMHISTORY_XML, typeof(List<AlarmRecord>));
            if (obj != null)
            {
                _records = (List<AlarmRecord>)obj;
            }
        }

        public AlarmRecord this[int nIndex]
        {
            get
            {
                // Out-of-range reads return null and out-of-range writes are ignored, without an
                // exception.
                if (nIndex < 0)
                {
                    return null;
                }
                if (nIndex >= _records.Count)
                {
                    return null;
                }
                return _records[nIndex];
            }
            set
            {
                if (nIndex < 0)
                {
                    return;
                }
                if (nIndex >= _records.Count)
                {
                    return;
                }
                _records[nIndex] = value;
            }
        }

        /// <summary>
        /// Iterates over a copy taken under _lock, so an Add or Clear on another thread does not
        /// shift the items.
        /// </summary>
        public IEnumerator<AlarmRecord> GetEnumerator()
        {
            AlarmRecord[] lstRecords;
            lock (_lock)
            {
                lstRecords = _records.ToArray();
            }
            for (int n = 0; n < lstRecords.Length; n++)
            {
                yield return lstRecords[n];
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                _records.Clear();
                Common.XMLWrite(ALARMHISTORY_XML, _records);
            }
        }

        public void Add(AlarmRecord record)
        {
            lock (_lock)
            {
                _records.Insert(0, record);
                // Inserting the 101st record drops index 100, the oldest one, which leaves 100.
                if (_records.Count > 100)
                {
                    _records.RemoveAt(100);
                }
                Common.XMLWrite(ALARMHISTORY_XML, _records);

                // Failures in the text write are shown and swallowed inside that method, so the
                // XML saved above stands even when the row is lost.
                SaveAlarmHistoryTXT(record);
            }
        }
        private void SaveAlarmHistoryTXT(AlarmRecord record)
        {
            try
            {
                string sPath = System.IO.Path.Combine(_szHistoryDir, _szTxtFileName);
                // A row is yyyy/MM/dd, HH:mm:ss and Content joined by commas; the first Add of an
                // instance creates the file with header rows, and later Adds append to it.
                string sRec = string.Format("{0},{1},{2}", record.Date.ToString("yyyy/MM/dd"), record.Date.ToString("HH:mm:ss"), record.Content);
                if (System.IO.File.Exists(sPath))
                {
                    this.AppendTXT(sPath, sRec);
                }
                else
                {
                    this.CreateTXT(sPath, sRec);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        private void CreateTXT(string szPath, string szRecord)
        {
            List<string> rows = new List<string>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(Properties.Resources.msg095);
            rows.Add(sb.ToString());	//TELRELOR Alarm History 

            sb.Clear();
            sb.Append(Properties.Resources.msg096);//Date
            sb.Append(",");
            sb.Append(Properties.Resources.msg097);//Time
            sb.Append(",");
            sb.Append(Properties.Resources.msg099);//Alarm History Info
            rows.Add(sb.ToString());
            rows.Add(szRecord);

            // WriteAllLines ends the last row with a line break too, so rows appended later start
            // on a new line.
            File.WriteAllLines(szPath, rows.ToArray(), System.Text.Encoding.UTF8);
        }
        private void AppendTXT(string szPath, string szRecord)
        {
            string sRec = string.Format("{0}\n", szRecord);
            File.AppendAllText(szPath, sRec, System.Text.Encoding.UTF8);
        }
    }
}
