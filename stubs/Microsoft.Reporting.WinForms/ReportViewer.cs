// Stand-in for Microsoft.Reporting.WinForms, the ReportViewer control with its local-mode
// renderer, which no package registry serves for this build. Only what the program uses:
// ReportViewer (LocalReport, ZoomMode, RefreshReport), LocalReport, ReportDataSource,
// ReportParameter, Warning and ZoomMode. No .rdlc layout is read: the viewer shows the report's
// name and parameters in a label and each bound data source in a grid, and LocalReport.Render
// writes the same as text into a PDF.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public ZoomMode ZoomMode { get; set; } = ZoomMode.FullPage;

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// Shows what is bound now: a label with the report's name and parameters, then the name
        /// and a read-only grid for each data source, top to bottom.
        /// </summary>
        public void RefreshReport()
        {
            List<Control> partes = new List<Control>();
            partes.Add(new Label { Text = LocalReport.Nombre + "\r\n" + LocalReport.TextoParametros, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(4) });
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                partes.Add(new Label { Text = ds.Name, AutoSize = true, Padding = new Padding(4) });
                DataGridView grid = new DataGridView
                {
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                    Height = 300,
                    DataSource = new BindingSource { DataSource = ds.Value }
                };
                partes.Add(grid);
            }

            SuspendLayout();
            Control[] anteriores = new Control[Controls.Count];
            Controls.CopyTo(anteriores, 0);
            Controls.Clear();
            foreach (Control c in anteriores)
                c.Dispose();
            // Docked to the top, the last one added stands highest.
            for (int i = partes.Count - 1; i >= 0; i--)
            {
                partes[i].Dock = DockStyle.Top;
                Controls.Add(partes[i]);
            }
            ResumeLayout();
        }
    }
}
