/*
 * Shows a local RDLC report in a ReportViewer form and fills the typed DataSet1 that the report
 * reads. ReportMake creates a second formReportViewer and writes rows into that form's DataSet1: a
 * header row, one row per visible index from the task manager's item list, and value grids read
 * from the task manager's dictionaries. It then shows that form, whose Load handler sets zero
 * margins, picks A4 when the printer lists it, and renders the report. The report reads the five
 * DataSet1 tables through BindingSource objects named DataSet1_DataTable1 to DataSet1_DataTable5.
 * Koshin replaces only the header row on an open viewer and renders the report again. While
 * copying values, ReportMake also writes into the TaskMgr's DataTemporary dictionary, which is
 * state shared with the rest of the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

//Rev16.00 20150622 プリンタサイズの最初にリストされるA4を使用して印刷する

namespace MISAFEN
{
    /// <summary>
    /// A form that serves two roles: the report window itself, and the builder that fills a new
    /// report window through ReportMake.
    /// </summary>
    public class formReportViewer : Form
    {
        /// <summary>
        /// Shared task manager that supplies the header texts (Msg_txt), the visibility flags
        /// (Com_Visible), the RDFStat selector and the value dictionaries. Every viewer that
        /// ReportMake creates receives this same instance.
        /// </summary>
        TaskMgr _task;
        /// <summary>
        /// Created in the Load handler with the same task manager; the header button builds its own
        /// dialog instead of using this one.
        /// </summary>
        formReportHeaderSet _HeaderSettingDlg;
        /// <summary>
        /// The task manager is stored after InitializeComponent, so it is not available during
        /// control setup, only from Load onward.
        /// </summary>
        public formReportViewer(TaskMgr taskMgr)
        {
            // Builds the controls, the DataSet1 instance, and the bindings from DataSet1 to the
            // report data sources.
            InitializeComponent();
            _task = taskMgr;
        }

        /// <summary>
        /// View Formを開かれたとき
        /// </summary>
        private void formReportViewer_Load(object sender, EventArgs e)
        {
            // Replaces the designer text "Edit Header" with the localized resource text.
            btnHeaderChange.Text = Properties.Resources.formReportViewer_btnHeaderChange;

            //1.WaitCursor表示
            Application.UseWaitCursor = true;

            
            //2.位置再調整・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・
            int aTop	= 0;
            // Both coordinates start at 0. After the clamps below, the form is always placed at
            // the top-left corner of the screen.
            int aLeft	= 0;
            // Assigns the thread its own current culture; date text written by ReportMake uses the
            // thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentCulture;
            // Negative values are raised to 0 so the window never starts off screen to the top.
            if ((aTop) < 0)
            {
                aTop = 0;
            }
            // Same clamp for the left edge.
            if ((aLeft) < 0)
            {
                aLeft = 0;
            }
            // Top and Left are set directly; this only holds if the form's start position is
            // manual, which is not set in the code shown.
            this.Top = aTop;
            this.Left = aLeft;
            //・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・

            //3.printer state
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Loads report1.rdlc from the process's current working directory, not from the
            // executable's folder, so the file must be in whatever directory the program was
            // started from. This points the viewer at the file instead of the embedded resource
            // named in InitializeComponent.
            reportViewer1.LocalReport.ReportPath = Environment.CurrentDirectory + @"\" + "report1.rdlc";               //ユーザーアプリケーション内のパスを指定する
            // Keeps the document map closed; InitializeComponent also gives it a width of 1.
            reportViewer1.DocumentMapCollapsed = true;
            // Turns off scrolling that InitializeComponent had turned on, leaving page navigation
            // to the viewer's own controls.
            reportViewer1.AutoScroll = false;

            //4-1.ページ設定を変更する・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・
            System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins();
            // A new PageSettings starts from the default printer's settings; its PrinterSettings
            // supplies the paper list searched below.
            System.Drawing.Printing.PageSettings aReportPageSettings = new System.Drawing.Printing.PageSettings();

            // All four margins are 0 (hundredths of an inch), so the report layout alone decides
            // the printable area.
            margins.Left = 0;
            margins.Right = 0;
            margins.Top = 0;
            margins.Bottom = 0;
            // Margins are assigned to the page settings before they are passed to the viewer at
            // SetPageSettings.
            aReportPageSettings.Margins = margins;

            //安定稼動用
            // With no printer installed .NET lists no paper sizes, but Mono throws: skip the choice then.
            if (aReportPageSettings.PrinterSettings.IsValid)
            foreach (PaperSize aPaperSize in aReportPageSettings.PrinterSettings.PaperSizes)
            {
                // Takes the first A4 entry in the printer's list and stops, so any later A4
                // entries are ignored. If no entry is A4, or the printer is not valid, the default
                // printer's paper size stays.
                if (aPaperSize.Kind == PaperKind.A4 )
                {
                    aReportPageSettings.PaperSize = aPaperSize;
                    break;
                }
            }

            // Applies margins and paper size to the viewer. This happens before SetDisplayMode and
            // RefreshReport so the first print-layout render already uses them.
            reportViewer1.SetPageSettings(aReportPageSettings);
            //・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・
            this.Text = Properties.Resources.msg161;
            // Print layout shows pages as they would print, so the A4 and zero-margin settings are
            // visible on screen.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            // Renders with whatever rows DataSet1 holds at this point. For a viewer built by
            // ReportMake, the rows are added before Show raises Load, so the first render already
            // has them.
            reportViewer1.RefreshReport();

            // Clears the wait cursor that was set at the start of Load.
            Application.UseWaitCursor = false;

            _HeaderSettingDlg = new formReportHeaderSet(_task);
            reportViewer1.RefreshReport();
            reportViewer1.RefreshReport();
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Opens the header dialog modally over this form. A result other than OK returns with no
        /// message. OK shows msg0161 with caption msg000. This handler does not rebuild the report
        /// itself.
        /// </summary>
        private void btnHeaderChange_Click(object sender, EventArgs e)
        {
            formReportHeaderSet aDlg = new formReportHeaderSet(_task);
            DialogResult aResult = aDlg.ShowDialog(this);
            // The dialog is disposed as soon as its result has been read, so nothing later uses
            // it.
            aDlg.Dispose();
            if (aResult != DialogResult.OK)
            {
                return;
            }
            MessageBox.Show(Properties.Resources.msg0161, Properties.Resources.msg000);

        }

        /// <summary>
        /// Handler for the viewer's Load event. It has an empty body, and InitializeComponent does
        /// not attach it.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Button handler that only starts ReportMake; no control named button1 is created in
        /// InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ReportMake();
        }

        /// <summary>
        /// Fills a new viewer's DataSet1 table by table, then shows it. Each row is created with
        /// NewRow on the local myDataSet. Its fields are filled inside BeginEdit/EndEdit, then
        /// copied field by field into the viewer's table through the typed Add...Row method, and
        /// finally added to myDataSet. Only the copy in dlg.DataSet1 reaches the report, because
        /// myDataSet is disposed after Show.
        /// </summary>
        public void ReportMake()
        {
            // If any lookup throws, the catch ends the build and shows the error. Rows added up to
            // that point stay in dlg.DataSet1, but dlg.Show is never reached.
            try
            {
            //1.DataSetに項目を追加
            //DataTable
            DataSet1 myDataSet = new DataSet1();
            
            // One row variable for each DataTable1 to DataTable5; each is reassigned for every row
            // it builds.
            DataSet1.DataTable1Row newRow0;
            DataSet1.DataTable2Row newRow1;

            DataSet1.DataTable3Row newRow2;
            DataSet1.DataTable4Row newRow3;
            DataSet1.DataTable5Row newRow4;

            // The new viewer shares this form's task manager. Its Load, with the page setup and
            // render, runs only at dlg.Show at the end, after all tables are filled.
            formReportViewer dlg = new formReportViewer(_task);
            // Owning the new viewer keeps it above this form and closes it when this form closes.
            dlg.Owner = this;

            //Header
            newRow1 = (DataSet1.DataTable2Row)myDataSet.DataTable2.NewRow();

            // Header values: the first four come from Msg_txt slots 0 to 3, the labels from
            // resources, and Day is today's date as long-date text in the thread culture.
            newRow1.BeginEdit();
            newRow1.Address = _task.Msg_txt[0];
            newRow1.Tel = _task.Msg_txt[1];
            newRow1.Header = _task.Msg_txt[2];
            newRow1.SoName = _task.Msg_txt[3];
            newRow1.Title = Properties.Resources.msg160;
            newRow1.Koumoku = Properties.Resources.msg1531;
            newRow1.SetData = Properties.Resources.msg154;
            newRow1.TaniT = Properties.Resources.msg155;
            newRow1.Day = DateTime.Today.ToLongDateString();

            // The typed Add method takes columns in table order, which puts Title after Header and
            // SoName last, unlike the assignment order above.
            dlg.DataSet1.DataTable2.AddDataTable2Row(newRow1.Address,
                                            newRow1.Tel,
                                            newRow1.Header,
                                            newRow1.Title,
                                            newRow1.Koumoku,
                                            newRow1.SetData,
                                            newRow1.TaniT,
                                            newRow1.Day,
                                            newRow1.SoName);
            newRow1.EndEdit();
            // The detached row from NewRow is attached to myDataSet only here, after EndEdit.
            myDataSet.DataTable2.Rows.Add(newRow1);

            ushort aCom;
            short aDataNo;
            // The item list supplies, for each entry, a start index nCom and a count DataNo;
            // together they define a range of Com_Visible indexes.
            List<ComRWInf> aItemList = _task.GetItemList(EListType._AllRD, 0);

            // Adds one DataTable1 row for each kept index. If the list is empty, DataTable1 gets
            // no rows.
            for (int i = 0; i < aItemList.Count; i++)
            {
                aCom = aItemList[i].nCom;
                aDataNo = aItemList[i].DataNo;
                // The range is inclusive, so DataNo + 1 indexes are checked: nCom = 10 with DataNo
                // = 2 checks 10, 11 and 12. A negative DataNo skips the entry.
                for (ushort k = 0; k <= aDataNo; k++)
                {
                    // Com_Visible is indexed before aCom < 127 is tested, so aCom + k must be a
                    // valid index even for entries that the range test rejects. The listed indexes
                    // are always left out. In the example above, 11 and 12 are dropped, so only
                    // index 10 can add a row.
                    if (_task.Com_Visible[aCom + k] && aCom < 127 && aCom + k != 11 && aCom + k != 12 && aCom + k != 14 && aCom + k != 28 && aCom + k != 29 && aCom + k != 31 && aCom + k != 34 && aCom + k != 35 && aCom + k != 38 && aCom + k != 63 && aCom + k != 64 && aCom + k != 65 && aCom + k != 70 && aCom + k != 71)
                    {
                        newRow0 = (DataSet1.DataTable1Row)myDataSet.DataTable1.NewRow();

                        newRow0.BeginEdit();
                        // ParaName and ParaSet are fixed texts here; they do not depend on the
                        // index being checked.
                        newRow0.ParaName = "Sdgsdg";
                        newRow0.ParaSet = "Sdgdfhg";
                        dlg.DataSet1.DataTable1.AddDataTable1Row(newRow0.ParaName,
                                                        newRow0.ParaSet);

                        newRow0.EndEdit();
                        // One DataTable1 row per kept index; duplicate indexes across entries add
                        // duplicate rows.
                        myDataSet.DataTable1.Rows.Add(newRow0);
                    }
                }

            }

            
            //パラメータの数値の表示
            for (short j = 0; j < 16; j++)
            {
                // For each of the 16 values of j, a label row comes first: ParaName is a resource
                // text plus j, and Step0 to Step15 are a label plus 0 to 15.
                newRow2 = (DataSet1.DataTable3Row)myDataSet.DataTable3.NewRow();
                newRow2.BeginEdit();
                newRow2.ParaName = Properties.Resources.SubDisp_Set_New_330_Label2 + Convert.ToString(j);
                newRow2.Step0 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "0";
                newRow2.Step1 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "1";
                newRow2.Step2 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "2";
                newRow2.Step3 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "3";
                newRow2.Step4 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "4";
                newRow2.Step5 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "5";
                newRow2.Step6 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "6";
                newRow2.Step7 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "7";
                newRow2.Step8 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "8";
                newRow2.Step9 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "9";
                newRow2.Step10 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "10";
                newRow2.Step11 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "11";
                newRow2.Step12 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "12";
                newRow2.Step13 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "13";
                newRow2.Step14 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "14";
                newRow2.Step15 = Properties.Resources.SubDisp_formReportViewer_lbl1 + "15";
                dlg.DataSet1.DataTable3.AddDataTable3Row(newRow2.ParaName,
                                                newRow2.Step0,
                                                newRow2.Step1,
                                                newRow2.Step2,
                                                newRow2.Step3,
                                                newRow2.Step4,
                                                newRow2.Step5,
                                                newRow2.Step6,
                                                newRow2.Step7,
                                                newRow2.Step8,
                                                newRow2.Step9,
                                                newRow2.Step10,
                                                newRow2.Step11,
                                                newRow2.Step12,
                                                newRow2.Step13,
                                                newRow2.Step14,
                                                newRow2.Step15);

                newRow2.EndEdit();
                myDataSet.DataTable3.Rows.Add(newRow2);


                // After each label row, indexes 127 to 139 (13 in total) add one value row each
                // when visible. So each j adds 1 to 14 rows, for at most 224 rows in DataTable3.
                for (ushort k = 127; k < 140; k++)
                {
                    if (_task.Com_Visible[k])
                    {  
                        newRow2 = (DataSet1.DataTable3Row)myDataSet.DataTable3.NewRow();

                        newRow2.BeginEdit();
                        newRow2.ParaName = "gdsfghf";

                        // Copies the 16 values for this index and j into DataTemporary from the
                        // dictionary that RDFStat selects: the screen settings, the read file, the
                        // defaults, or the RD data. If RDFStat matches none of the four, nothing
                        // is copied and DataTemporary's current entries are read as they are.
                        for (short tt = 0; tt < 16; tt++)
                        {
                            // Keys for this table put j second and the step tt third; the alarm
                            // tables below put the column second and 0 third.
                            string s = Common.GetDicKey(k, j,tt);
                            #region Temporurty
                            if(_task.RDFStat == ERDFs._ScreenSettingValue)
                            {
                                _task.DataTemporary[s] = _task.DataScreenSetting[s];
                            }
                            if(_task.RDFStat == ERDFs._ReadFile)
                            {
                                _task.DataTemporary[s] = _task.DataRead[s];
                            }
                            if(_task.RDFStat == ERDFs._NoneFile)
                            {
                                _task.DataTemporary[s] = _task.DataDefaut[s];
                            }
                            if(_task.RDFStat == ERDFs._PCA1File)
                            {
                                _task.DataTemporary[s] = _task.DataRD[s];
                            }
                            #endregion

                        }

                        // Each step is formatted as plain text with "{0}", so numbers appear with
                        // default formatting in the thread culture.
                        newRow2.Step0 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j,0)]);
                        newRow2.Step1 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j,1)]);
                        newRow2.Step2 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 2)]);
                        newRow2.Step3 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 3)]);
                        newRow2.Step4 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 4)]);
                        newRow2.Step5 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 5)]);
                        newRow2.Step6 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 6)]);
                        newRow2.Step7 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 7)]);
                        newRow2.Step8 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 8)]);
                        newRow2.Step9 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 9)]);
                        newRow2.Step10 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 10)]);
                        newRow2.Step11 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 11)]);
                        newRow2.Step12 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 12)]);
                        newRow2.Step13 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 13)]);
                        newRow2.Step14 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 14)]);
                        newRow2.Step15 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(k, j, 15)]);

                        // Value rows take the same 17 columns as the label row, so in the report
                        // each step number sits above its value.
                        dlg.DataSet1.DataTable3.AddDataTable3Row(newRow2.ParaName,
                                                        newRow2.Step0,
                                                        newRow2.Step1,
                                                        newRow2.Step2,
                                                        newRow2.Step3,
                                                        newRow2.Step4,
                                                        newRow2.Step5,
                                                        newRow2.Step6,
                                                        newRow2.Step7,
                                                        newRow2.Step8,
                                                        newRow2.Step9,
                                                        newRow2.Step10,
                                                        newRow2.Step11,
                                                        newRow2.Step12,
                                                        newRow2.Step13,
                                                        newRow2.Step14,
                                                        newRow2.Step15);
                        
                        newRow2.EndEdit();
                        // This value row is appended directly after its label row and the value
                        // rows for the same j before it.
                        myDataSet.DataTable3.Rows.Add(newRow2);
                    }
                }
            }
            
            //アラーム
            //No1
            newRow3 = (DataSet1.DataTable4Row)myDataSet.DataTable4.NewRow();
            
            // Label row for DataTable4: the ParaName resource, then columns 0 to 9 as text.
            newRow3.BeginEdit();
            newRow3.ParaName = Properties.Resources.SubDisp_Set_New_430_tabPage13;
            newRow3.Block0 = "0";
            newRow3.Block1 = "1";
            newRow3.Block2 = "2";
            newRow3.Block3 = "3";
            newRow3.Block4 = "4";
            newRow3.Block5 = "5";
            newRow3.Block6 = "6";
            newRow3.Block7 = "7";
            newRow3.Block8 = "8";
            newRow3.Block9 = "9";
            dlg.DataSet1.DataTable4.AddDataTable4Row(newRow3.ParaName,
                                            newRow3.Block0,
                                            newRow3.Block1,
                                            newRow3.Block2,
                                            newRow3.Block3,
                                            newRow3.Block4,
                                            newRow3.Block5,
                                            newRow3.Block6,
                                            newRow3.Block7,
                                            newRow3.Block8,
                                            newRow3.Block9);
            
            newRow3.EndEdit();
            myDataSet.DataTable4.Rows.Add(newRow3);

            //No2-16
            for (ushort i = 141; i <= 155; i++)
            {
                if (_task.Com_Visible[i])
                {
                
                    newRow3 = (DataSet1.DataTable4Row)myDataSet.DataTable4.NewRow();
                
                    newRow3.BeginEdit();
                    newRow3.ParaName = "sdfgsdg";

                    // The same RDFStat copy as above, for 10 keys GetDicKey(i, tt, 0), tt 0 to 9.
                    for (short tt = 0; tt < 10; tt++)
                    {
                        string s = Common.GetDicKey(i,tt, 0);
                        #region Temporurty
                        if(_task.RDFStat == ERDFs._ScreenSettingValue)
                        {
                            _task.DataTemporary[s] = _task.DataScreenSetting[s];
                        }
                        if(_task.RDFStat == ERDFs._ReadFile)
                        {
                            _task.DataTemporary[s] = _task.DataRead[s];
                        }
                        if(_task.RDFStat == ERDFs._NoneFile)
                        {
                            _task.DataTemporary[s] = _task.DataDefaut[s];
                        }
                        if(_task.RDFStat == ERDFs._PCA1File)
                        {
                            _task.DataTemporary[s] = _task.DataRD[s];
                        }
                        #endregion
                    }
                    // Block n shows the value stored under key (i, n, 0).
                    newRow3.Block0 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,0, 0)]);
                    newRow3.Block1 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,1, 0)]);
                    newRow3.Block2 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,2, 0)]);
                    newRow3.Block3 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 3, 0)]);
                    newRow3.Block4 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 4, 0)]);
                    newRow3.Block5 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 5, 0)]);
                    newRow3.Block6 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 6, 0)]);
                    newRow3.Block7 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,7, 0)]);
                    newRow3.Block8 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,8, 0)]);
                    newRow3.Block9 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i,9, 0)]);

                    dlg.DataSet1.DataTable4.AddDataTable4Row(newRow3.ParaName,
                                                    newRow3.Block0,
                                                    newRow3.Block1,
                                                    newRow3.Block2,
                                                    newRow3.Block3,
                                                    newRow3.Block4,
                                                    newRow3.Block5,
                                                    newRow3.Block6,
                                                    newRow3.Block7,
                                                    newRow3.Block8,
                                                    newRow3.Block9);

                    newRow3.EndEdit();
                    // The row is attached to the local copy after EndEdit, as in the other tables.
                    myDataSet.DataTable4.Rows.Add(newRow3);
                }
            }

            //1-16        
            newRow4 = (DataSet1.DataTable5Row)myDataSet.DataTable5.NewRow();

            // Label row for DataTable5: the same ParaName resource as DataTable4, with columns 0
            // to 15.
            newRow4.BeginEdit();
            newRow4.ParaName = Properties.Resources.SubDisp_Set_New_430_tabPage13;
            newRow4.Block0 = "0";
            newRow4.Block1 = "1";
            newRow4.Block2 = "2";
            newRow4.Block3 = "3";
            newRow4.Block4 = "4";
            newRow4.Block5 = "5";
            newRow4.Block6 = "6";
            newRow4.Block7 = "7";
            newRow4.Block8 = "8";
            newRow4.Block9 = "9";
            newRow4.Block10 = "10";
            newRow4.Block11 = "11";
            newRow4.Block12 = "12";
            newRow4.Block13 = "13";
            newRow4.Block14 = "14";
            newRow4.Block15 = "15";
            dlg.DataSet1.DataTable5.AddDataTable5Row(newRow4.ParaName,
                                            newRow4.Block0,
                                            newRow4.Block1,
                                            newRow4.Block2,
                                            newRow4.Block3,
                                            newRow4.Block4,
                                            newRow4.Block5,
                                            newRow4.Block6,
                                            newRow4.Block7,
                                            newRow4.Block8,
                                            newRow4.Block9,
                                            newRow4.Block10,
                                            newRow4.Block11,
                                            newRow4.Block12,
                                            newRow4.Block13,
                                            newRow4.Block14,
                                            newRow4.Block15);

            newRow4.EndEdit();
            myDataSet.DataTable5.Rows.Add(newRow4);

            // Indexes 156 to 159 (4 in total) add rows when visible, so DataTable5 holds 1 to 5
            // rows.
            for (ushort i = 156; i <= 159; i++)
            {
                if (_task.Com_Visible[i])
            {
                
                newRow4 = (DataSet1.DataTable5Row)myDataSet.DataTable5.NewRow();
                
                newRow4.BeginEdit();
                newRow4.ParaName = "DSgdfg";

                // The RDFStat copy for 16 keys GetDicKey(i, tt, 0).
                for (short tt = 0; tt < 16; tt++)
                {
                    string s = Common.GetDicKey(i, tt, 0);
                    #region Temporurty
                    if(_task.RDFStat == ERDFs._ScreenSettingValue)
                    {
                        _task.DataTemporary[s] = _task.DataScreenSetting[s];
                    }
                    if(_task.RDFStat == ERDFs._ReadFile)
                    {
                        _task.DataTemporary[s] = _task.DataRead[s];
                    }
                    if(_task.RDFStat == ERDFs._NoneFile)
                    {
                        _task.DataTemporary[s] = _task.DataDefaut[s];
                    }
                    if(_task.RDFStat == ERDFs._PCA1File)
                    {
                        _task.DataTemporary[s] = _task.DataRD[s];
                    }
                    #endregion
                }
                // Block n is the value under key (i, n, 0), for n = 0 to 15.
                newRow4.Block0 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 0, 0)]);
                newRow4.Block1 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 1, 0)]);
                newRow4.Block2 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 2, 0)]);
                newRow4.Block3 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 3, 0)]);
                newRow4.Block4 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 4, 0)]);
                newRow4.Block5 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 5, 0)]);
                newRow4.Block6 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 6, 0)]);
                newRow4.Block7 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 7, 0)]);
                newRow4.Block8 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 8, 0)]);
                newRow4.Block9 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 9, 0)]);
                newRow4.Block10 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 10, 0)]);
                newRow4.Block11 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 11, 0)]);
                newRow4.Block12 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 12, 0)]);
                newRow4.Block13 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 13, 0)]);
                newRow4.Block14 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 14, 0)]);
                newRow4.Block15 = string.Format("{0}", _task.DataTemporary[Common.GetDicKey(i, 15, 0)]);

                // Copies the row into the viewer's DataTable5 in column order: ParaName, then
                // Block0 to Block15.
                dlg.DataSet1.DataTable5.AddDataTable5Row(newRow4.ParaName,
                                                newRow4.Block0,
                                                newRow4.Block1,
                                                newRow4.Block2,
                                                newRow4.Block3,
                                                newRow4.Block4,
                                                newRow4.Block5,
                                                newRow4.Block6,
                                                newRow4.Block7,
                                                newRow4.Block8,
                                                newRow4.Block9,
                                                newRow4.Block10,
                                                newRow4.Block11,
                                                newRow4.Block12,
                                                newRow4.Block13,
                                                newRow4.Block14,
                                                newRow4.Block15);

                    newRow4.EndEdit();
                    myDataSet.DataTable5.Rows.Add(newRow4);
                }
            }

            // Show is non-modal, so ReportMake returns while the new viewer stays open. Its Load
            // runs now and renders the filled tables.
            dlg.Show();
            // Disposing the local set does not touch dlg.DataSet1, which is a separate instance
            // created by the viewer's InitializeComponent.
            myDataSet.Dispose();

            }
            catch (Exception ex)
            {
                // The caption is the current method name, found by reflection at runtime.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

       

      
       /// <summary>
       /// Rebuilds the header row of this viewer's own DataSet1 from the current Msg_txt values and
       /// resource labels, then renders the report again and shows the form. The refresh, Show and
       /// cursor reset follow the catch block, so they run even when building the header throws.
       /// </summary>
       public void Koshin()
       {

           try
           {
               // A local set is used only to create and edit the header row before its values are
               // copied into this form's DataSet1.
               DataSet1 myDataSet = new DataSet1();
               DataSet1.DataTable2Row newRow1;

               // Unlike ReportMake, the target is this form, so the report that is already open is
               // updated rather than a new viewer being created.
               formReportViewer dlg = this;
               newRow1 = (DataSet1.DataTable2Row)myDataSet.DataTable2.NewRow();
              
               newRow1.BeginEdit();
               newRow1.Address = _task.Msg_txt[0];
               newRow1.Tel = _task.Msg_txt[1];
               newRow1.Header = _task.Msg_txt[2];
               newRow1.SoName = _task.Msg_txt[3];
               newRow1.Title = Properties.Resources.msg160;
               newRow1.Koumoku = Properties.Resources.msg1531;
               newRow1.SetData = Properties.Resources.msg154;
               newRow1.TaniT =  Properties.Resources.msg155;
               newRow1.Day = DateTime.Today.ToLongDateString();

               // The report shows the first header row, so the old one is cleared first.
               dlg.DataSet1.DataTable2.Clear();
               dlg.DataSet1.DataTable2.AddDataTable2Row(newRow1.Address,
                                               newRow1.Tel,
                                               newRow1.Header,
                                               newRow1.Title,
                                               newRow1.Koumoku,
                                               newRow1.SetData,
                                               newRow1.TaniT,
                                               newRow1.Day,
                                               newRow1.SoName);
               // AcceptChanges marks the cleared and new rows as committed, leaving DataTable2
               // with only the new row in the unchanged state.
               dlg.DataSet1.DataTable2.AcceptChanges();

               newRow1.EndEdit();
               // The row is attached to the local set only; that set is not disposed in this
               // method.
               myDataSet.DataTable2.Rows.Add(newRow1);
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
           }
           //RDLCのレポートを再レンダリングする
           reportViewer1.RefreshReport();

           // Show on a form that is already visible leaves it visible; on a hidden one it makes it
           // visible and raises Load the first time.
           this.Show();
           // Clears the wait cursor even if it was set elsewhere before this call.
           Application.UseWaitCursor = false;
       }

       /// <summary>
       /// Frees the components container, which holds the five BindingSource objects, then runs the
       /// base Form disposal.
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
        /// Creates the controls and binds each DataTable1 to DataTable5 of DataSet1 to a
        /// BindingSource. Each BindingSource is registered as a report data source named
        /// DataSet1_DataTableN. Those names must match the dataset names in the report definition,
        /// or the report cannot find its data.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource7 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource8 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formReportViewer));
            this.DataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet1 = new MISAFEN.DataSet1();
            this.DataTable2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataTable3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataTable4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataTable5BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnHeaderChange = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable5BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataTable1BindingSource
            // 
            this.DataTable1BindingSource.DataMember = "DataTable1";
            this.DataTable1BindingSource.DataSource = this.DataSet1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "DataSet1";
            this.DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DataTable2BindingSource
            // 
            this.DataTable2BindingSource.DataMember = "DataTable2";
            this.DataTable2BindingSource.DataSource = this.DataSet1;
            // 
            // DataTable3BindingSource
            // 
            this.DataTable3BindingSource.DataMember = "DataTable3";
            this.DataTable3BindingSource.DataSource = this.DataSet1;
            // 
            // DataTable4BindingSource
            // 
            this.DataTable4BindingSource.DataMember = "DataTable4";
            this.DataTable4BindingSource.DataSource = this.DataSet1;
            // 
            // DataTable5BindingSource
            // 
            this.DataTable5BindingSource.DataMember = "DataTable5";
            this.DataTable5BindingSource.DataSource = this.DataSet1;
            // 
            // btnHeaderChange
            // 
            this.btnHeaderChange.Location = new System.Drawing.Point(459, -1);
            this.btnHeaderChange.Name = "btnHeaderChange";
            this.btnHeaderChange.Size = new System.Drawing.Size(106, 25);
            this.btnHeaderChange.TabIndex = 2;
            this.btnHeaderChange.Text = "Edit Header";
            this.btnHeaderChange.UseVisualStyleBackColor = true;
            this.btnHeaderChange.Click += new System.EventHandler(this.btnHeaderChange_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportViewer1.DocumentMapWidth = 1;
            reportDataSource4.Name = "DataSet1_DataTable1";
            reportDataSource4.Value = this.DataTable1BindingSource;
            reportDataSource5.Name = "DataSet1_DataTable2";
            reportDataSource5.Value = this.DataTable2BindingSource;
            reportDataSource6.Name = "DataSet1_DataTable3";
            reportDataSource6.Value = this.DataTable3BindingSource;
            reportDataSource7.Name = "DataSet1_DataTable4";
            reportDataSource7.Value = this.DataTable4BindingSource;
            reportDataSource8.Name = "DataSet1_DataTable5";
            reportDataSource8.Value = this.DataTable5BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource4);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource5);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource6);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource7);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource8);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "MISAFEN.Report1.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Margin = new System.Windows.Forms.Padding(0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageCountMode = Microsoft.Reporting.WinForms.PageCountMode.Estimate;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPromptAreaButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(812, 495);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.WaitControlDisplayAfter = 500;
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // formReportViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(846, 495);
            this.Controls.Add(this.btnHeaderChange);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formReportViewer";
            this.Text = "formReportViewer";
            this.Load += new System.EventHandler(this.formReportViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable5BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the binding sources so that Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The button is placed at the top right, above the viewer's area. The viewer is anchored
        /// on all sides, so both move together when the form is resized.
        /// </summary>
        private System.Windows.Forms.Button btnHeaderChange;
        /// <summary>
        /// Public so that code outside the form can reach the bindings.
        /// </summary>
        public System.Windows.Forms.BindingSource DataTable1BindingSource;
        public System.Windows.Forms.BindingSource DataTable2BindingSource;
        public System.Windows.Forms.BindingSource DataTable3BindingSource;
        /// <summary>
        /// The field has the same name as its type. ReportMake writes rows into this field on the
        /// new viewer, and the report reads it through the binding sources.
        /// </summary>
        public DataSet1 DataSet1;
        public System.Windows.Forms.BindingSource DataTable4BindingSource;
        public System.Windows.Forms.BindingSource DataTable5BindingSource;
        /// <summary>
        /// Public so that callers can reach the viewer, for example to render it again after
        /// changing data.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
