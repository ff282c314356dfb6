// SKELETON (issue 10): stand-in for the report viewer Microsoft.Reporting.WinForms, which no
// registry here serves. The members formReportViewer uses; RefreshReport is filled in by issue 10.
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Windows.Forms;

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
        public void RefreshReport() { }
    }
}
