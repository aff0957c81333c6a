// Stand-in for Microsoft.Reporting.WinForms (see ReportViewer.cs). ReportParameter: a named value
// handed to LocalReport.SetParameters.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();

        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }
    }
}
