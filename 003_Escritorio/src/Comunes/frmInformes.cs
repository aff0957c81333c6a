using Common.Cache;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Clases;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Escritorio.Comunes
{
    /// <summary>
    /// The report window: shows the rows in dt with the report layout that _TipoDocCode names
    /// (through GenerateReport), else the one of _TipoReporte, and exports it to PDF (through
    /// GeneratePdf). A document also shows its footer, dtPie.
    /// </summary>
    public class frmInformes : frmMaestroEditar
    {
        public DataTable dt { get; set; }
        public DataTable dtPie { get; set; }
        public string _TipoDocCode { get; set; }
        public string _TipoInforme { get; set; }
        public bool _Facturacion { get; set; }
        public bool _Simplificada { get; set; }
        public bool _QR { get; set; }
        public ReportType _TipoReporte { get; set; } = ReportType.TArticulos;

        private readonly ReportViewer reportViewer1;
        private readonly Button btnPdf;

        public frmInformes()
        {
            reportViewer1 = new ReportViewer { Dock = DockStyle.Fill, Name = "reportViewer1" };
            btnPdf = new Button { Dock = DockStyle.Bottom, FlatStyle = FlatStyle.Flat, Height = 34, Name = "btnPdf", Text = "Exportar PDF" };
            btnPdf.Click += new EventHandler(btnPdf_Click);
            panelLista.Controls.Add(reportViewer1);
            panelLista.Controls.Add(btnPdf);
            // The title strip stays above the report.
            panelLista.Padding = new Padding(0, 34, 0, 0);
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
                case "PRES-V": return ReportType.TDOCPRESUPUESTOVENTAS;
                case "PEDI-V": return ReportType.TDOCPEDIDOVENTAS;
                case "ALBA-V": return ReportType.TDOCALBARANVENTAS;
                case "FACT-V": return _Simplificada ? ReportType.TDOCFACTURASEMITIDAS_SIMPLIFICADA : ReportType.TDOCFACTURASEMITIDAS;
                case "ALBA-C": return ReportType.TDOCALBARANCOMPRAS;
                case "FACT-C": return ReportType.TDOCFACTURASRECIBIDAS;
                default: return _TipoReporte;
            }
        }

        private void frmInformes_Load(object sender, EventArgs e)
        {
            new GenerateReport(dt, dtPie).GenerarReport(reportViewer1, _TipoInforme, new Uri(UserLoginCache.LOGOFACTEMP).AbsoluteUri, (int)TipoReporte(), false, false, _QR);
        }

        /// <summary>Shows a list's report: its rows dt in the layout of report type eTipo.</summary>
        public static void Imprimir(ReportType eTipo, DataTable dt)
        {
            using (var frm = new frmInformes { dt = dt, _TipoReporte = eTipo, _TipoInforme = eTipo.ToString() })
            {
                frm.setTitulo("Imprimir " + eTipo);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the document of a list row (its DocId) with its lines and footer: a sales quote
        /// (PRES-V), order (PEDI-V), delivery note (ALBA-V) or invoice (FACT-V), or a purchase
        /// delivery note (ALBA-C) or invoice (FACT-C). A simplified invoice has its own layout; one
        /// registered with Verifactu shows its QR, written where the layout reads it.
        /// </summary>
        public static void ImprimirDocumento(string cTipoDoc, DataRowView fila)
        {
            if (fila == null)
                return;
            long docId = Convert.ToInt64(fila["DocId"]);
            var oModel = new TFacturasModel(cTipoDoc);
            using (var frm = new frmInformes())
            {
                switch (cTipoDoc)
                {
                    case "PRES-V": frm.dt = oModel.Select_Presupuesto_Ventas_Report(docId); break;
                    case "PEDI-V": frm.dt = oModel.Select_Pedido_Ventas_Report(docId); break;
                    case "ALBA-V": frm.dt = oModel.Select_Albaran_Ventas_Report(docId); break;
                    case "FACT-C": frm.dt = oModel.Select_Factura_Recibida_Report(docId); break;
                    case "FACT-V":
                        frm.dt = oModel.Select_Factura_Emitida_Report(docId);
                        frm._Simplificada = Convert.ToBoolean(fila["lFacturaSimplificada"]);
                        frm._QR = oModel.Verifactu_FacturaesRegistradaValidar(docId);
                        break;
                    // ALBA-C, from the model's own (purchase note) tables.
                    default: frm.dt = oModel.Select_Factura_Emitida_Report(docId); break;
                }
                if (frm._QR)
                {
                    string qr = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Images", "QR", "qr.JPEG");
                    Directory.CreateDirectory(Path.GetDirectoryName(qr));
                    File.WriteAllBytes(qr, (byte[])oModel.Verifactu_ObtenerFacturaesRegistrada(docId).Rows[0]["QRImage"]);
                }
                frm.dtPie = oModel.Select_Factura_EmitidaPie_Report(docId);
                frm._TipoDocCode = cTipoDoc;
                frm._TipoInforme = cTipoDoc + "_" + docId;
                frm._Facturacion = true;
                frm.setTitulo("Imprimir " + fila["Num_Doc"]);
                frm.ShowDialog();
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            new GeneratePdf(dt).ExportarPdf(reportViewer1, _TipoInforme);
        }
    }
}
