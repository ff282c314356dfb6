// Stand-in for the report viewer Microsoft.Reporting.WinForms (ReportViewer, LocalReport,
// ReportDataSource), which no registry here serves. Only the members formReportViewer uses.
// It does not lay out pages: RefreshReport loads the local report definition (LocalReport.ReportPath,
// an .rdlc file) and shows, for each data set of the report in the report's order, the rows of the
// ReportDataSource of that name as a text table titled by the data set name, one column per field
// of the data set. Page settings, display and zoom modes change nothing; ReportEmbeddedResource is
// kept but not read (the form sets ReportPath before every RefreshReport).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }
    public enum DisplayMode { Normal, PrintLayout }
    public enum PageCountMode { Estimate, Actual }
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public class ReportViewer : UserControl
    {
        readonly TextBox _txtReport = new TextBox();

        public ReportViewer()
        {
            _txtReport.Multiline = true;
            _txtReport.ReadOnly = true;
            _txtReport.WordWrap = false;
            _txtReport.ScrollBars = ScrollBars.Both;
            _txtReport.BackColor = SystemColors.Window;
            _txtReport.Font = new Font(FontFamily.GenericMonospace, 9f);
            _txtReport.Dock = DockStyle.Fill;
            // A blank strip where the real viewer has its toolbar: the form puts its header button there.
            Padding = new Padding(0, 25, 0, 0);
            Controls.Add(_txtReport);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();
        public bool DocumentMapCollapsed { get; set; }
        public int DocumentMapWidth { get; set; }
        public PageCountMode PageCountMode { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public int WaitControlDisplayAfter { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public void SetPageSettings(PageSettings settings) { }
        public void SetDisplayMode(DisplayMode mode) { }

        /// <summary>
        /// The text shown: the report's data sets with their rows, or the processing error.
        /// </summary>
        public string ReportText { get { return _txtReport.Text; } }

        public void RefreshReport()
        {
            try
            {
                _txtReport.Text = Render();
                _txtReport.Select(0, 0);
            }
            catch (Exception ex)
            {
                _txtReport.Text = "An error occurred during local report processing." + Environment.NewLine + ex.Message;
            }
        }

        string Render()
        {
            if (string.IsNullOrEmpty(LocalReport.ReportPath))
            {
                throw new InvalidOperationException("The report definition for the report has not been specified.");
            }
            XDocument report = XDocument.Load(LocalReport.ReportPath);
            StringBuilder sb = new StringBuilder();
            foreach (XElement dataSet in report.Descendants().Where(x => x.Name.LocalName == "DataSet"))
            {
                string szName = (string)dataSet.Attribute("Name");
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault(d => d.Name == szName);
                if (source == null)
                {
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + szName + "'.");
                }
                string[] lstFields = dataSet.Descendants().Where(x => x.Name.LocalName == "DataField").Select(x => x.Value).ToArray();
                sb.AppendLine(szName);
                AppendTable(sb, lstFields, ListBindingHelper.GetList(source.Value) as IEnumerable);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        /// <summary>
        /// One line of column names, then one line a row, the columns padded to their widest text.
        /// </summary>
        static void AppendTable(StringBuilder sb, string[] lstFields, IEnumerable rows)
        {
            var lstLines = new System.Collections.Generic.List<string[]> { lstFields };
            foreach (object row in rows ?? new object[0])
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                lstLines.Add(lstFields.Select(f => props[f] == null ? "" : Convert.ToString(props[f].GetValue(row))).ToArray());
            }
            int[] nWidths = lstFields.Select((f, i) => lstLines.Max(l => l[i].Length)).ToArray();
            foreach (string[] line in lstLines)
            {
                sb.AppendLine(string.Join(" | ", line.Select((s, i) => s.PadRight(nWidths[i]))).TrimEnd());
            }
        }
    }
}
