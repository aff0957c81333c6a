// Stand-in for Microsoft.Reporting.WinForms (see ReportViewer.cs). Warning: what Render hands back
// through its out parameter; this renderer raises none, so Render returns an empty array.
namespace Microsoft.Reporting.WinForms
{
    public sealed class Warning
    {
        public string Message { get; internal set; }
    }
}
