/*
 * Builds a settings report for one parameter set and opens it in a report viewer. The current
 * DataRD values are saved to DataTemporary1, DataRD is loaded from the source RDFStat selects, and
 * the form's label and combo-box texts plus MakeText results are laid out into five typed tables:
 * a header, a list of single parameters, sixteen step blocks and two block tables. DataRD is
 * restored from the saved copy and ParaCheck(true) is rerun both on success and in the catch
 * block, so DataRD after the call holds what it held before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MISAFEN.Properties;

namespace MISAFEN
{
    /// <summary>
    /// Form_Set 의 요약 설명입니다.
    /// </summary>
    public partial class formSubDisp_Set_New : Form
    {
        public void ReportMake()
        {
            try
            {
                // DictionaryCopy copies its first dictionary into the second over the items of
                // GetItemList(_AllRD, 0), as the restore calls at the end show by reversing the
                // pair; this one saves DataRD before it is overwritten.
                _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD, 0));
                // Chooses which stored set the report shows; a state outside these four cases
                // leaves DataRD as it is.
                switch (_task.RDFStat)
                {
                    case ERDFs._CopyData:
                        _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._ReadFile:
                        _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._ScreenSettingValue:
                        _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                        break;
                    case ERDFs._NoneFile:
                        _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                        break;
                }
                  // ParaCheck(true) runs after each change of DataRD: here on the chosen source,
                  // and again after the restore.
                  _task.ParaCheck(true);
                DataSet1 dataSet1 = new DataSet1();
                DataSet1.DataTable1Row paraRow;
                DataSet1.DataTable2Row headerRow;
                DataSet1.DataTable3Row IPRow; 
                DataSet1.DataTable4Row PBRow;
                DataSet1.DataTable5Row IBRow;

                // Owner ties the viewer to this form, so it stays above it and is minimized and
                // closed with it.
                formReportViewer formview = new formReportViewer(_task);
                formview.Owner = this;

                // Each row is built on the local dataSet1 and its values are also handed to the
                // viewer's own DataSet1 through the typed AddDataTableNRow method; the local set
                // is disposed right after Show.
                headerRow = (DataSet1.DataTable2Row)dataSet1.DataTable2.NewRow();
                headerRow.BeginEdit();
                // Msg_txt entries 0 to 3 fill address, telephone, header and SoName; the Add call
                // below passes SoName as its last argument.
                headerRow.Address = _task.Msg_txt[0];
                headerRow.Tel = _task.Msg_txt[1];
                headerRow.Header = _task.Msg_txt[2];
                headerRow.SoName = _task.Msg_txt[3];

                headerRow.Title = Resources.msg160;
                  headerRow.Koumoku = Resources.msg1531;
                headerRow.SetData = Resources.msg154;
                headerRow.TaniT = Resources.msg155;

                // Formatted with the current culture's long date pattern.
                headerRow.Day = DateTime.Today.ToLongDateString();

                formview.DataSet1.DataTable2.AddDataTable2Row(headerRow.Address, headerRow.Tel, headerRow.Header, headerRow.Title, headerRow.Koumoku,
                            headerRow.SetData, headerRow.TaniT, headerRow.Day, headerRow.SoName);

                headerRow.EndEdit();
                dataSet1.DataTable2.Rows.Add(headerRow);
   
                // Each item names a first index nCom and a count DataNo; indices nCom through nCom
                // + DataNo inclusive are tried, so DataNo = 2 gives three indices.
                List<ComRWInf> lstValueItem = _task.GetItemList(EListType._AllRD, 0);
                for (int i = 0; i < lstValueItem.Count; i++)
                {
                    ushort nCom;
                    short DataCount;
                    nCom = lstValueItem[i].nCom;
                    DataCount = lstValueItem[i].DataNo;
                    for (ushort j = 0; j <= DataCount; j++)
                    {
                        // A row is added only when the index is visible, the group's first index
                        // nCom is below 127, and nCom + j is none of the listed indices; e.g. nCom
                        // = 10 with DataNo = 2 tries 10, 11 and 12, and only 10 can appear. The
                        // single & is the non-short-circuit AND, so Com_Visible is read for every
                        // index.
                        if (_task.Com_Visible[nCom + j]&  nCom < 127 && nCom + j != 11 && nCom + j != 12 && nCom + j != 14 && nCom + j != 28 && nCom + j != 29 && nCom + j != 31 && 
                           (nCom + j != 34 && nCom + j != 35 && nCom + j != 38) && (nCom + j != 63 && nCom + j != 64 && nCom + j != 65) && (nCom + j != 70 && nCom + j != 71))
                        {
                            paraRow = (DataSet1.DataTable1Row)dataSet1.DataTable1.NewRow();
                            paraRow.BeginEdit();
                            // Name and value come from the form's parallel control lists at the
                            // same index; the set text is the combo-box text with the label text
                            // appended directly, without a separator.
                            paraRow.ParaName = lstLablesName[nCom + j].Text;
                            paraRow.ParaSet = lstComboBoxs[nCom + j].Text + lstLables[nCom + j].Text;
                            formview.DataSet1.DataTable1.AddDataTable1Row(paraRow.ParaName, paraRow.ParaSet);
                            paraRow.EndEdit();
                            dataSet1.DataTable1.Rows.Add(paraRow);
                        }

                    }
                }
                // Writes sixteen blocks, one per b from 0 to 15: a heading row named by the
                // caption followed by b, with step captions 0 to 15 as cells, then a row for each
                // visible index from 127 to 139.
                for (short b = 0; b < 16; b++)
                {
                    IPRow = (DataSet1.DataTable3Row)dataSet1.DataTable3.NewRow();
                    IPRow.BeginEdit();
                    IPRow.ParaName = Resources.SubDisp_Set_New_330_Label2 + b;
                    IPRow.Step0 = Resources.SubDisp_formReportViewer_lbl1 + "0";
                    IPRow.Step1 = Resources.SubDisp_formReportViewer_lbl1 + "1";
                    IPRow.Step2 = Resources.SubDisp_formReportViewer_lbl1 + "2";
                    IPRow.Step3 = Resources.SubDisp_formReportViewer_lbl1 + "3";
                    IPRow.Step4 = Resources.SubDisp_formReportViewer_lbl1 + "4";
                    IPRow.Step5 = Resources.SubDisp_formReportViewer_lbl1 + "5";
                    IPRow.Step6 = Resources.SubDisp_formReportViewer_lbl1 + "6";
                    IPRow.Step7 = Resources.SubDisp_formReportViewer_lbl1 + "7";
                    IPRow.Step8 = Resources.SubDisp_formReportViewer_lbl1 + "8";
                    IPRow.Step9 = Resources.SubDisp_formReportViewer_lbl1 + "9";
                    IPRow.Step10 = Resources.SubDisp_formReportViewer_lbl1 + "10";
                    IPRow.Step11 = Resources.SubDisp_formReportViewer_lbl1 + "11";
                    IPRow.Step12 = Resources.SubDisp_formReportViewer_lbl1 + "12";
                    IPRow.Step13 = Resources.SubDisp_formReportViewer_lbl1 + "13";
                    IPRow.Step14 = Resources.SubDisp_formReportViewer_lbl1 + "14";
                    IPRow.Step15 = Resources.SubDisp_formReportViewer_lbl1 + "15";
           
                   formview.DataSet1.DataTable3.AddDataTable3Row(IPRow.ParaName, IPRow.Step0, IPRow.Step1, IPRow.Step2, IPRow.Step3, IPRow.Step4, IPRow.Step5, 
                                  IPRow.Step6, IPRow.Step7, IPRow.Step8, IPRow.Step9, IPRow.Step10, IPRow.Step11, IPRow.Step12, IPRow.Step13, IPRow.Step14, IPRow.Step15);
                    IPRow.EndEdit();
                    dataSet1.DataTable3.Rows.Add(IPRow);
                    for (ushort a = 127; a < 140; a++)
                    {
                        if (_task.Com_Visible[a])
                        {
                            IPRow = (DataSet1.DataTable3Row)dataSet1.DataTable3.NewRow();
                            IPRow.BeginEdit();
                            IPRow.ParaName = lstLablesName[a].Text;
                            // Cell k holds MakeText for connection OCK.ConnectNo, index a, block b
                            // and step k; e.g. b = 2 and a = 130 fill the sixteen cells with
                            // MakeText(ConnectNo, 130, 2, 0) through MakeText(ConnectNo, 130, 2,
                            // 15).
                            IPRow.Step0 = _task.MakeText(_task.OCK.ConnectNo, a, b, 0);
                            IPRow.Step1 = _task.MakeText(_task.OCK.ConnectNo, a, b, 1);
                            IPRow.Step2 = _task.MakeText(_task.OCK.ConnectNo, a, b, 2);
                            IPRow.Step3 = _task.MakeText(_task.OCK.ConnectNo, a, b, 3);
                            IPRow.Step4 = _task.MakeText(_task.OCK.ConnectNo, a, b, 4);
                            IPRow.Step5 = _task.MakeText(_task.OCK.ConnectNo, a, b, 5);
                            IPRow.Step6 = _task.MakeText(_task.OCK.ConnectNo, a, b, 6);
                            IPRow.Step7 = _task.MakeText(_task.OCK.ConnectNo, a, b, 7);
                            IPRow.Step8 = _task.MakeText(_task.OCK.ConnectNo, a, b, 8);
                            IPRow.Step9 = _task.MakeText(_task.OCK.ConnectNo, a, b, 9);
                            IPRow.Step10 = _task.MakeText(_task.OCK.ConnectNo, a, b, 10);
                            IPRow.Step11 = _task.MakeText(_task.OCK.ConnectNo, a, b, 11);
                            IPRow.Step12 = _task.MakeText(_task.OCK.ConnectNo, a, b, 12);
                            IPRow.Step13 = _task.MakeText(_task.OCK.ConnectNo, a, b, 13);
                            IPRow.Step14 = _task.MakeText(_task.OCK.ConnectNo, a, b, 14);
                            IPRow.Step15 = _task.MakeText(_task.OCK.ConnectNo, a, b, 15);
                            formview.DataSet1.DataTable3.AddDataTable3Row(IPRow.ParaName,  IPRow.Step0, IPRow.Step1, IPRow.Step2, IPRow.Step3, IPRow.Step4, IPRow.Step5,
                                                     IPRow.Step6, IPRow.Step7, IPRow.Step8, IPRow.Step9, IPRow.Step10, IPRow.Step11, IPRow.Step12, IPRow.Step13, IPRow.Step14, IPRow.Step15);
                            IPRow.EndEdit();
                            dataSet1.DataTable3.Rows.Add(IPRow);
                        }
                    }
                }
                // A single heading row numbers the ten blocks 0 to 9 for the rows below it.
                PBRow = (DataSet1.DataTable4Row)dataSet1.DataTable4.NewRow();
                PBRow.BeginEdit();
                PBRow.ParaName = Resources.SubDisp_Set_New_430_tabPage13;
                PBRow.Block0 = "0";
                PBRow.Block1 = "1";
                PBRow.Block2 = "2";
                PBRow.Block3 = "3";
                PBRow.Block4 = "4";
                PBRow.Block5 = "5";
                PBRow.Block6 = "6";
                PBRow.Block7 = "7";
                PBRow.Block8 = "8";
                PBRow.Block9 = "9";
                formview.DataSet1.DataTable4.AddDataTable4Row(PBRow.ParaName, PBRow.Block0, PBRow.Block1, PBRow.Block2,
                                        PBRow.Block3, PBRow.Block4, PBRow.Block5, PBRow.Block6, PBRow.Block7, PBRow.Block8, PBRow.Block9);
                PBRow.EndEdit();
                dataSet1.DataTable4.Rows.Add(PBRow);

                // Indices 141 to 155 inclusive, fifteen in all, each giving one row when visible;
                // block k is MakeText(ConnectNo, a, k, 0), so the fourth argument stays 0.
                for (ushort a = 141; a <= 155; a++)
                {
                    if (_task.Com_Visible[a])
                    {
                        PBRow = (DataSet1.DataTable4Row)dataSet1.DataTable4.NewRow();
                        PBRow.BeginEdit();
                        PBRow.ParaName = lstLablesName[a].Text;
                        PBRow.Block0 = _task.MakeText(_task.OCK.ConnectNo, a, 0, 0);
                        PBRow.Block1 = _task.MakeText(_task.OCK.ConnectNo, a, 1, 0);
                        PBRow.Block2 = _task.MakeText(_task.OCK.ConnectNo, a, 2, 0);
                        PBRow.Block3 = _task.MakeText(_task.OCK.ConnectNo, a, 3, 0);
                        PBRow.Block4 = _task.MakeText(_task.OCK.ConnectNo, a, 4, 0);
                        PBRow.Block5 = _task.MakeText(_task.OCK.ConnectNo, a, 5, 0);
                        PBRow.Block6 = _task.MakeText(_task.OCK.ConnectNo, a, 6, 0);
                        PBRow.Block7 = _task.MakeText(_task.OCK.ConnectNo, a, 7, 0);
                        PBRow.Block8 = _task.MakeText(_task.OCK.ConnectNo, a, 8, 0);
                        PBRow.Block9 = _task.MakeText(_task.OCK.ConnectNo, a, 9, 0);
                        formview.DataSet1.DataTable4.AddDataTable4Row(PBRow.ParaName, PBRow.Block0, PBRow.Block1, PBRow.Block2,
                                PBRow.Block3, PBRow.Block4, PBRow.Block5, PBRow.Block6, PBRow.Block7, PBRow.Block8, PBRow.Block9);
                        PBRow.EndEdit();
                        dataSet1.DataTable4.Rows.Add(PBRow);
                    }
                }

                // Same layout as the previous table but with sixteen blocks; its heading uses the
                // same resource caption.
                IBRow = (DataSet1.DataTable5Row)dataSet1.DataTable5.NewRow();
                IBRow.BeginEdit();
                IBRow.ParaName = Resources.SubDisp_Set_New_430_tabPage13;
                IBRow.Block0 = "0";
                IBRow.Block1 = "1";
                IBRow.Block2 = "2";
                IBRow.Block3 = "3";
                IBRow.Block4 = "4";
                IBRow.Block5 = "5";
                IBRow.Block6 = "6";
                IBRow.Block7 = "7";
                IBRow.Block8 = "8";
                IBRow.Block9 = "9";
                IBRow.Block10 = "10";
                IBRow.Block11 = "11";
                IBRow.Block12 = "12";
                IBRow.Block13 = "13";
                IBRow.Block14 = "14";
                IBRow.Block15 = "15";
                formview.DataSet1.DataTable5.AddDataTable5Row(IBRow.ParaName, 
                    IBRow.Block0, IBRow.Block1, IBRow.Block2, IBRow.Block3, IBRow.Block4, IBRow.Block5, IBRow.Block6, 
                    IBRow.Block7, IBRow.Block8, IBRow.Block9, IBRow.Block10, IBRow.Block11, IBRow.Block12, IBRow.Block13, 
                    IBRow.Block14, IBRow.Block15);
                IBRow.EndEdit();
                dataSet1.DataTable5.Rows.Add(IBRow);
                // Indices 156 to 159 inclusive, so four rows at most, with blocks 0 to 15 from
                // MakeText(ConnectNo, a, k, 0).
                for (ushort a = 156; a <= 159; a++)
                {
                    if (_task.Com_Visible[a])
                    {
                        IBRow = (DataSet1.DataTable5Row)dataSet1.DataTable5.NewRow();
                        IBRow.BeginEdit();
                        IBRow.ParaName =lstLablesName[a].Text;
                        IBRow.Block0 = _task.MakeText(_task.OCK.ConnectNo, a, 0, 0);
                        IBRow.Block1 = _task.MakeText(_task.OCK.ConnectNo, a, 1, 0);
                        IBRow.Block2 = _task.MakeText(_task.OCK.ConnectNo, a, 2, 0);
                        IBRow.Block3 = _task.MakeText(_task.OCK.ConnectNo, a, 3, 0);
                        IBRow.Block4 = _task.MakeText(_task.OCK.ConnectNo, a, 4, 0);
                        IBRow.Block5 = _task.MakeText(_task.OCK.ConnectNo, a, 5, 0);
                        IBRow.Block6 = _task.MakeText(_task.OCK.ConnectNo, a, 6, 0);
                        IBRow.Block7 = _task.MakeText(_task.OCK.ConnectNo, a, 7, 0);
                        IBRow.Block8 = _task.MakeText(_task.OCK.ConnectNo, a, 8, 0);
                        IBRow.Block9 = _task.MakeText(_task.OCK.ConnectNo, a, 9, 0);
                        IBRow.Block10 = _task.MakeText(_task.OCK.ConnectNo, a, 10, 0);
                        IBRow.Block11 = _task.MakeText(_task.OCK.ConnectNo, a, 11, 0);
                        IBRow.Block12 = _task.MakeText(_task.OCK.ConnectNo, a, 12, 0);
                        IBRow.Block13 = _task.MakeText(_task.OCK.ConnectNo, a, 13, 0);
                        IBRow.Block14 = _task.MakeText(_task.OCK.ConnectNo, a, 14, 0);
                        IBRow.Block15 = _task.MakeText(_task.OCK.ConnectNo, a, 15, 0);
                        formview.DataSet1.DataTable5.AddDataTable5Row(IBRow.ParaName, 
                          IBRow.Block0, IBRow.Block1, IBRow.Block2, IBRow.Block3, IBRow.Block4, IBRow.Block5, IBRow.Block6,
                          IBRow.Block7, IBRow.Block8, IBRow.Block9, IBRow.Block10, IBRow.Block11, IBRow.Block12, IBRow.Block13,
                          IBRow.Block14, IBRow.Block15);
                        IBRow.EndEdit();
                        dataSet1.DataTable5.Rows.Add(IBRow);
                    }
                }

                // Restores the DataRD values saved at the start, so once the report is built
                // DataRD holds what it held before the call.
                _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                _task.ParaCheck(true);
                // Show returns at once without waiting for the viewer to close, so dataSet1 is
                // disposed while the viewer is still open.
                formview.Show();
                dataSet1.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception ends report building here: DataRD gets back the values saved at the
                // start, the viewer is not shown and the error is.
                _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                _task.ParaCheck(true);
                // The caption is this method's name, found through reflection.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
