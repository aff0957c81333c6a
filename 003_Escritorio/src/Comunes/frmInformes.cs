using Common.Cache;
using DataServer.Enums;
using DLL_Plantillas.Objects;
using Escritorio.Clases;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Comunes
{
    /// <summary>
    /// The report window: shows the rows in dt with the report layout that _TipoDocCode names
    /// (through GenerateReport) and exports it to PDF (through GeneratePdf).
    /// </summary>
    public class frmInformes : frmMaestroEditar
    {
        public DataTable dt { get; set; }
        public string _TipoDocCode { get; set; }
        public string _TipoInforme { get; set; }
        public bool _Facturacion { get; set; }

        private readonly ReportViewer reportViewer1;
        private readonly Button btnPdf;

        public frmInformes()
        {
            reportViewer1 = new ReportViewer { Dock = DockStyle.Fill, Name = "reportViewer1" };
            btnPdf = new Button { Dock = DockStyle.Bottom, FlatStyle = FlatStyle.Flat, Height = 34, Name = "btnPdf", Text = "Exportar PDF" };
            btnPdf.Click += new EventHandler(btnPdf_Click);
            panelLista.Controls.Add(reportViewer1);
            panelLista.Controls.Add(btnPdf);
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmInformes_Load);
        }

        /// <summary>The report layout of each document code the callers pass.</summary>
        private ReportType TipoReporte()
        {
            switch (_TipoDocCode)
            {
                case "EXTR-C": return ReportType.ExtractoCliente;
                case "EXTR-P": return ReportType.ExtractoProveedor;
                default: return ReportType.TArticulos;
            }
        }

        private void frmInformes_Load(object sender, EventArgs e)
        {
            new GenerateReport(dt).GenerarReport(reportViewer1, _TipoInforme, new Uri(UserLoginCache.LOGOFACTEMP).AbsoluteUri, (int)TipoReporte());
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            new GeneratePdf(dt).ExportarPdf(reportViewer1, _TipoInforme);
        }
    }
}
