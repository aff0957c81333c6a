// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control and its local renderer), which
// no package registry serves for this build. ZoomMode: how the viewer fits the page; kept as set.
namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }
}
