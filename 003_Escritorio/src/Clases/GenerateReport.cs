/*
 * Renders RDLC report layouts into a WinForms ReportViewer. GenerarReport turns an integer report
 * code into an embedded layout name and a set of report parameters, built from the logged-in
 * company name, a logo URI and, for document layouts, rectificativa and QR flags. It binds data
 * through asignarDSet, which copies the shared DataTables _dt (body rows) and _dtPie (footer rows)
 * into new typed DataSets on each call. Each case runs its steps in one order: data sources, then
 * the report resource, then the parameters, then RefreshReport. ExportarPdf renders whatever the
 * viewer has loaded to a PDF in the downloads folder. It can then open the file and mail it
 * through EnviarCorreo, using header fields from the first row of _dt.
 */
using Escritorio.Informes.DataSets;
using Escritorio.Informes.Data;
using Microsoft.Reporting.WinForms;
using System.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;


using System.Reflection;
using System.Windows.Forms;
using DataServer.MailServices;
using System.Net.NetworkInformation;
using System.Drawing.Printing;

namespace Escritorio.Clases
{
    /// <summary>
    /// Each GenerarReport call overwrites the per-run fields below. _dt and _dtPie stay as the
    /// caller set them, and ExportarPdf later reads _dt's first row for mail text. Set the tables
    /// to the document being rendered before each run.
    /// </summary>
    internal class GenerateReport
    {

        ReportDataSource datasource;
        private int _TypoReporte;
        /// <summary>
        /// Company name copied from the login cache on each GenerarReport call that receives a logo
        /// path. It is sent to every layout as the pName parameter.
        /// </summary>
        private string _TextoLogo;
        /// <summary>
        /// Logo location as the caller passed it. Each case converts it into an absolute URI, so it
        /// must be an absolute path or URI; a relative string makes new Uri throw
        /// UriFormatException.
        /// </summary>
        private string _imageUrl;
        /// <summary>
        /// Full path of the QR picture inside the program folder. Only the invoice layouts (codes
        /// 43 and 44) send it, as pImageQR.
        /// </summary>
        private string _imageUrlQR;
        /// <summary>
        /// QR flag from the last GenerarReport call. Codes 43 and 44 send it to their layouts as
        /// the text "True" or "False" in pQR.
        /// </summary>
        private bool _QR;

        /// <summary>
        /// Body rows for every data-bound case. asignarDSet copies this table and never attaches
        /// it. It must be non-null before any code other than 0 runs, and the mail branch of
        /// ExportarPdf reads columns from its row 0.
        /// </summary>
        public DataTable _dt { get; set; }
        /// <summary>
        /// Footer rows, used only by the document layouts that call the two-table asignarDSet
        /// overload (codes 37, 39, 41, 42, 43, 44, 45). Leaving it null there makes the Copy call
        /// throw NullReferenceException.
        /// </summary>
        public DataTable _dtPie { get; set; }

        /// <summary>
        /// Prefix of the embedded resource names. For example, "Escritorio.Informes" +
        /// ".Report_Roles.rdlc" gives "Escritorio.Informes.Report_Roles.rdlc", which must match
        /// exactly the manifest name the layout is compiled under, or the viewer cannot load it.
        /// </summary>
        string rutaInforme = "Escritorio.Informes";

        /// <summary>
        /// Leaves _dt and _dtPie null. The caller must assign them through the properties before
        /// requesting any data-bound report code.
        /// </summary>
        public GenerateReport()

        {
            rutaInforme = "Escritorio.Informes";
        }

        /// <summary>
        /// Suited to list reports, which bind only one table. _dtPie stays null, so the document
        /// codes that need a footer table would fail with this constructor alone.
        /// </summary>
        public GenerateReport(DataTable dt)
        {
            rutaInforme = "Escritorio.Informes";
            this._dt = dt;
        }

        /// <summary>
        /// Supplies both tables, as required by the document layouts (budgets, orders, delivery
        /// notes, invoices) that bind a body and a footer dataset.
        /// </summary>
        public GenerateReport(DataTable dt, DataTable dtPie
        )
        {
            rutaInforme = "Escritorio.Informes";
            this._dt = dt;
            this._dtPie = dtPie;
        }

        /// <summary>
        /// Loads one report into the given viewer. TypoReporte selects the layout and dataset,
        /// imageUrl is the logo, lRectificativa and lQR become layout parameters, and filename is
        /// used only by code 0's PDF export. When imageUrl is null, no report is loaded: only the
        /// QR path, flags and zoom are set, and the viewer keeps its previous content. A code with
        /// no matching case behaves the same way.
        /// </summary>
        public void GenerarReport(ReportViewer Report, string filename, string imageUrl, int TypoReporte, bool lRectificativa = false, bool lEnviarMail = false, bool lQR = false)
        {


            _imageUrl = imageUrl;
            string imagePath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\Images\\QR\\";
            _imageUrlQR = imagePath + "qr.JPEG";

            _QR = lQR;

            _TypoReporte = TypoReporte;

            // FullPage zoom scales the viewer so that one whole page fits in view, rather than a
            // width or percentage.
            Report.ZoomMode = ZoomMode.FullPage;

            string ReportEmbeddedResourceName = "";

            // Every case passes the logo as a URI built from _imageUrl. This guard stops new
            // Uri(null) from throwing, at the cost of loading nothing when no logo is given.
            if (_imageUrl != null)
            {
                // Layouts that show an image from a path or URL parameter only display it when
                // external images are enabled; otherwise the logo and QR images stay blank.
                Report.LocalReport.EnableExternalImages = true;


                // Read at call time, so a company change in the login cache between calls appears
                // in the next report.
                _TextoLogo = Common.Cache.UserLoginCache.NombreEmpresa;

                ReportParameter pName;
                ReportParameter pTexto;
                ReportParameter pImageUrl;
                ReportParameter pImageQR;
                ReportParameter[] oRepParameter;


                // Report codes are not contiguous and are not in order. Each case fully sets up
                // the viewer on its own, and a code added here needs its own case with a layout,
                // parameters and dataset.
                switch (TypoReporte)
                {
                    case 0:

                        // Two fixed sample rows. Code 0 ignores _dt and _dtPie completely, so it
                        // works even with the parameterless constructor.
                        List<ReportItem> data = new List<ReportItem>()
                        {
                            new ReportItem() { Description="Widget 6000", Qty=1, Price = 104.99M },
                            new ReportItem() { Description="Gizmo MAX", Qty=25, Price=1.41M }
                        };
                            

                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report.rdlc";

                            // The layout for code 0 declares a "Title" parameter and an "Items"
                            // dataset. Both are filled here with fixed values, and the dataset is
                            // fed by the list of ReportItem objects rather than by a DataTable.
                            ReportParameter RepTitle = new ReportParameter("Title", "Invoice 4/2020");
                            
                            var parameters = new[]
                            {
                                new ReportParameter("Title", "Invoice 4/2020")
                            };
                        

                            // The report definition must be assigned before SetParameters, because
                            // parameters are checked against the loaded layout.
                            Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;

                            Report.LocalReport.SetParameters(parameters);
                            Report.LocalReport.DataSources.Add(new ReportDataSource("Items", data));
                            Report.RefreshReport();

                            // This is the only case that writes a PDF. With the default arguments,
                            // ExportarPdf saves the file as filename + ".PDF" and opens it, and
                            // sends no mail.
                            ExportarPdf(Report, filename);

                            #endregion
                        break;

                    case 4:
                        #region
                        // Every list-style case from here on follows the same pattern: choose the
                        // layout, send the company name and logo URI as pName and pImageUrl, bind
                        // _dt under the dataset name the layout declares, then load, parameterise
                        // and refresh.
                        ReportEmbeddedResourceName = rutaInforme + ".Report_Bussiness.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The name string, not the typed DataSet class, is what the layout
                        // matches. If "ds_Empresas" differs from the dataset name inside the .rdlc
                        // file, rendering reports that no data source instance was supplied.
                        asignarDSet(Report, new ds_Empresas(), "ds_Empresas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        // SetParameters throws if the loaded layout does not declare a parameter
                        // with one of these names, so every layout used by these cases must define
                        // both pName and pImageUrl.
                        Report.LocalReport.SetParameters(oRepParameter);
                        // RefreshReport processes the layout with the data sources and parameters
                        // currently set; the viewer shows nothing new until this call.
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 2:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_Roles.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Roles list bound under the "ds_Roles" dataset name.
                        asignarDSet(Report, new ds_Roles(), "ds_Roles");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 5:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_Modulos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Modules list bound under "ds_Modulos".
                        asignarDSet(Report, new ds_Modulos(), "ds_Modulos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 7:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TIva.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Tax-rate table bound under "ds_TIva".
                        asignarDSet(Report, new ds_TIva(), "ds_TIva");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 8:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TAlmacen.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Warehouse table bound under "ds_TAlmacen".
                        asignarDSet(Report, new ds_TAlmacen(), "ds_TAlmacen");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 9:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TFPago.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Payment-method table bound under "ds_TFPago".
                        asignarDSet(Report, new ds_TFPago(), "ds_TFPago");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 10:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTipoDoc.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Document-type table bound under "ds_TTipoDoc".
                        asignarDSet(Report, new ds_TTipoDoc(), "ds_TTipoDoc");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 60:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTipoEstadoEnvio.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Code 60 uses its own layout file but binds through the ds_TTipoDoc typed
                        // set and name. Its layout must therefore declare a dataset named
                        // "ds_TTipoDoc" whose fields match the columns of _dt.
                        asignarDSet(Report, new ds_TTipoDoc(), "ds_TTipoDoc");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 22:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTipoProveedor.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Supplier-type table bound under "ds_TTipoProveedor".
                        asignarDSet(Report, new ds_TTipoProveedor(), "ds_TTipoProveedor");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 11:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TCatProfesional.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Professional-category table bound under "ds_TCatProfesional".
                        asignarDSet(Report, new ds_TCatProfesional(), "ds_TCatProfesional");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 32:
                        #region
                        // Sales-family layout with subfamilies. It has its own typed set, but only
                        // _dt is bound, so any grouping by subfamily has to happen inside the
                        // layout.
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TFamiliasVentas_SubFamilias.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The dataset name here has no "T" prefix, unlike code 31's
                        // "ds_TFamiliasVentas", so each layout must declare its own exact
                        // spelling.
                        asignarDSet(Report, new ds_FamiliasVentasSubFamilias(), "ds_FamiliasVentasSubFamilias");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 31:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TFamiliasVentas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);

                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        asignarDSet(Report, new ds_TFamiliasVentas(), "ds_TFamiliasVentas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 33:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TFamiliasCompras.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Purchase-family table bound under "ds_TFamiliasCompras".
                        asignarDSet(Report, new ds_TFamiliasCompras(), "ds_TFamiliasCompras");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 34:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TArticulos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Article list bound under "ds_TArticulos".
                        asignarDSet(Report, new ds_TArticulos(), "ds_TArticulos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 20:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TProveedores.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Supplier list bound under "ds_TProveedores". Code 59 reuses this typed
                        // set and name for a different layout.
                        asignarDSet(Report, new ds_TProveedores(), "ds_TProveedores");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 59:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTransportes.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Code 59's transport layout shares the ds_TProveedores typed set and name
                        // with code 20. The columns in _dt must match the fields the transport
                        // layout expects under that dataset name.
                        asignarDSet(Report, new ds_TProveedores(), "ds_TProveedores");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 23:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TClientes.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Customer list bound under "ds_TClientes".
                        asignarDSet(Report, new ds_TClientes(), "ds_TClientes");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 24:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TClientesFicha.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Customer record sheet bound under "ds_ClientesFicha".
                        asignarDSet(Report, new ds_ClientesFicha(), "ds_ClientesFicha");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 21:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TProveedoresFicha.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The supplier record sheet shares the ds_ClientesFicha typed set and name
                        // with code 24, so its layout declares its dataset as "ds_ClientesFicha".
                        asignarDSet(Report, new ds_ClientesFicha(), "ds_ClientesFicha");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 56:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TSaldoCliente.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Codes 56 and 57 both bind ds_SaldoTercero; only the layout file differs
                        // between the customer and supplier balance reports.
                        asignarDSet(Report, new ds_SaldoTercero(), "ds_SaldoTercero");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 58:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TClientePreciosPersonalizados.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Per-customer custom price list bound under
                        // "ds_ClientesPreciosPersonalizados".
                        asignarDSet(Report, new ds_ClientesPreciosPersonalizados(), "ds_ClientesPreciosPersonalizados");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 57:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TSaldoProveedor.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Supplier balance uses the same dataset name as the customer balance in
                        // code 56.
                        asignarDSet(Report, new ds_SaldoTercero(), "ds_SaldoTercero");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 25:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TEmpleados.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Employee list bound under "ds_TEmpleados".
                        asignarDSet(Report, new ds_TEmpleados(), "ds_TEmpleados");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 12:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TSerie.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Series table bound under "ds_TSerie".
                        asignarDSet(Report, new ds_TSerie(), "ds_TSerie");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 19:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTarifas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Rate table bound under "ds_TTarifas".
                        asignarDSet(Report, new ds_TTarifas(), "ds_TTarifas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 14:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TEjercicio.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Fiscal-year table bound under "ds_TEjercicio".
                        asignarDSet(Report, new ds_TEjercicio(), "ds_TEjercicio");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 13:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TDelegacion.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Branch table bound under "ds_TDelegacion".
                        asignarDSet(Report, new ds_TDelegacion(), "ds_TDelegacion");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 15:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TMeses.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Months table bound under "ds_TMeses".
                        asignarDSet(Report, new ds_TMeses(), "ds_TMeses");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 16:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TTipoTercero.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Third-party type table bound under "ds_TTipoTercero".
                        asignarDSet(Report, new ds_TTipoTercero(), "ds_TTipoTercero");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 28:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TDepartamentos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Departments table bound under "ds_TDepartamentos".
                        asignarDSet(Report, new ds_TDepartamentos(), "ds_TDepartamentos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 29:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TProyectos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Projects table bound under "ds_TProyectos".
                        asignarDSet(Report, new ds_TProyectos(), "ds_TProyectos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 17:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TPortes.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Carriage table bound under "ds_TPortes".
                        asignarDSet(Report, new ds_TPortes(), "ds_TPortes");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 18:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TPaises.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Countries table bound under "ds_TPaises".
                        asignarDSet(Report, new ds_TPaises(), "ds_TPaises");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 26:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TSeguridadSocial.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Social-security table bound under "ds_TSeguridadSocial".
                        asignarDSet(Report, new ds_TSeguridadSocial(), "ds_TSeguridadSocial");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 27:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TNominas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Payroll table bound under "ds_TNominas".
                        asignarDSet(Report, new ds_TNominas(), "ds_TNominas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 48:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TKilos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Weight table bound under "ds_Kilos".
                        asignarDSet(Report, new ds_Kilos(), "ds_Kilos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 49:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TCobre.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Code 49 shares the ds_Entradas typed set and name with code 50. Only the
                        // layout file chooses what is shown from the same _dt columns.
                        asignarDSet(Report, new ds_Entradas(), "ds_Entradas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 50:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TEntradas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Entries list bound under "ds_Entradas".
                        asignarDSet(Report, new ds_Entradas(), "ds_Entradas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 35:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TListadoFacturasVentas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Sales invoice listing. Codes 36 and 47 reuse this typed set and dataset
                        // name with their own layouts.
                        asignarDSet(Report, new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 36:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TListadoFacturasCompras.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The purchase invoice listing binds under "ds_TListadoFacturasVentas",
                        // the same name as code 35, so its layout must declare that name.
                        asignarDSet(Report, new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 47:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TListadoFacturasEntradas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The entries invoice listing also binds under
                        // "ds_TListadoFacturasVentas", sharing the name with codes 35 and 36.
                        asignarDSet(Report, new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 37:
                        #region
                        // When the login cache reports the "ES-DEMO" application code, the "_Demo"
                        // variant of the layout is loaded instead. Both variants must declare the
                        // same three parameters and two datasets, because the steps below are
                        // shared.
                        if (Common.Cache.UserLoginCache.AppCode == "ES-DEMO")
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocPresupuestoVentas_Demo.rdlc";
                        else
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocPresupuestoVentas.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        // bool.ToString yields "True" or "False", so the layout receives the
                        // rectificativa flag as one of those two strings.
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto };

                        // Document layouts bind two datasets: body rows from _dt as
                        // "ds_FacturasEmitidas" and footer rows from _dtPie as
                        // "ds_PieFacturasEmitidas". Both come from separate new
                        // ds_FacturasEmitidas instances, so each copy lands at the same table
                        // index.
                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas",  new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 39:
                        #region
                        // Order document: same demo/normal layout switch and the same three
                        // parameters as the budget in code 37.
                        if (Common.Cache.UserLoginCache.AppCode == "ES-DEMO")
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocPedidoVentas_Demo.rdlc";
                        else
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocPedidoVentas.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);

                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 41:
                        #region
                        // Delivery-note document with the demo layout switch; it binds the same
                        // body and footer pair as the other document cases.
                        if (Common.Cache.UserLoginCache.AppCode == "ES-DEMO")
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocAlbaranVentas_Demo.rdlc";
                        else
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocAlbaranVentas.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 42:
                        #region
                        // Code 42 has no demo variant; the same purchase delivery-note layout
                        // loads under every application code.
                        ReportEmbeddedResourceName = rutaInforme + ".Report_DocAlbaranCompras.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 43:
                        #region
                        if (Common.Cache.UserLoginCache.AppCode == "ES-DEMO")
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocFacturasEmitidas_Demo.rdlc";

                        else
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocFacturasEmitidas.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        pImageQR = new ReportParameter("pImageQR", new Uri(_imageUrlQR).AbsoluteUri);
                        // Produces the same "True"/"False" text as bool.ToString, matching the
                        // format of pRectificativa.
                        ReportParameter pQR = new ReportParameter("pQR", _QR.Equals(true) ? "True" : "False");
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        // SetParameters matches parameters by name, so their order in this array
                        // has no effect. The invoice layout must declare all five names.
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto, pImageQR, pQR };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 44:
                        #region
                        if (Common.Cache.UserLoginCache.AppCode == "ES-DEMO")
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocFacturasEmitidasSimplificada_Demo.rdlc";

                        else
                            ReportEmbeddedResourceName = rutaInforme + ".Report_DocFacturasEmitidasSimplificada.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        pImageQR = new ReportParameter("pImageQR", new Uri(_imageUrlQR).AbsoluteUri);
                        pQR = new ReportParameter("pQR", _QR.Equals(true) ? "True" : "False");
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        lRectificativa = false;
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto, pImageQR, pQR };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 45:
                        #region
                        // Received-invoice document has no demo variant and no QR parameters. It
                        // uses the same body and footer dataset names as the issued documents.
                        ReportEmbeddedResourceName = rutaInforme + ".Report_DocFacturasRecibidas.rdlc";

                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        pTexto = new ReportParameter("pRectificativa", lRectificativa.ToString());
                        oRepParameter = new ReportParameter[] { pName, pImageUrl, pTexto };

                        asignarDSet(Report, new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 52:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TDeudas.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Debt summary bound under "ds_TDeudas"; code 53 gives the detailed
                        // version with its own typed set.
                        asignarDSet(Report, new ds_TDeudas(), "ds_TDeudas");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 53:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TDeudasDetalle.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Debt detail bound under "ds_TDeudasDetalle".
                        asignarDSet(Report, new ds_TDeudasDetalle(), "ds_TDeudasDetalle");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                    case 54:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TPagos.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Payments list bound under "ds_TPagos".
                        asignarDSet(Report, new ds_TPagos(), "ds_TPagos");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 51:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TListado347.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Listing 347 bound under "ds_TListado347".
                        asignarDSet(Report, new ds_TListado347(), "ds_TListado347");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();

                        #endregion
                        break;

                    case 6:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_TypeMenu.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // Menu-type table bound under "ds_TypeMenu".
                        asignarDSet(Report, new ds_TypeMenu(), "ds_TypeMenu");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;
                    case 3:
                        #region
                        ReportEmbeddedResourceName = rutaInforme + ".Report_User.rdlc";
                        pName = new ReportParameter("pName", _TextoLogo);
                        pImageUrl = new ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        oRepParameter = new ReportParameter[] { pName, pImageUrl };

                        // The user layout is bound through a ds_TypeMenu instance, but registered
                        // under the name "ds_User". Only the name string reaches the layout; the
                        // typed set only decides which index the copied table lands at.
                        asignarDSet(Report, new ds_TypeMenu(), "ds_User");
                        Report.LocalReport.ReportEmbeddedResource = ReportEmbeddedResourceName;
                        Report.LocalReport.SetParameters(oRepParameter);
                        Report.RefreshReport();
                        #endregion
                        break;

                }
            } //fin if

        }

        /// <summary>
        /// Sends one message to a single recipient through systemSupportMail and returns that
        /// service's success flag. A null subject or body becomes an empty string before sending.
        /// archivo and emisorMailCC are passed unchanged, defaulting to empty strings.
        /// </summary>
        public bool EnviarCorreo(string asunto, string body, string destinatario, string archivo = "", string emisorMailCC = "")
        {
            // The recipient is wrapped in a one-element list, so this method cannot address
            // several recipients in one call.
            var mailService = new systemSupportMail().sendMail(asunto ?? "", body ?? "", new List<string>() { destinatario }, archivo, emisorMailCC);
            return mailService;
        }

        /// <summary>
        /// Binds a body and a footer table for the document layouts. _dt is copied into ds and
        /// _dtPie into dsPie, and each is registered under its given name. Both tables must be
        /// non-null, and the viewer's previous data sources are dropped first.
        /// </summary>
        private void asignarDSet(ReportViewer Report, DataSet ds, string cNombreDS, DataSet dsPie, string cNombreDSPie)
        {
            ReportDataSource DataSource = new ReportDataSource();
            ReportDataSource DataSourcePie = new ReportDataSource();
            // Copy gives a detached table. A DataTable can belong to only one DataSet, so adding
            // _dt itself would throw once it was attached anywhere; the copy also leaves the
            // caller's table untouched.
            ds.Tables.Add(_dt.Copy());
            dsPie.Tables.Add(_dtPie.Copy());
            // Index 2 is the copied table only when each passed DataSet held exactly two tables
            // before the Add. Otherwise a different table, or an IndexOutOfRangeException,
            // results.
            DataSource = new ReportDataSource(cNombreDS, ds.Tables[2]);
            DataSourcePie = new ReportDataSource(cNombreDSPie, dsPie.Tables[2]);
            // Clearing keeps sources from a previous report on the same viewer from staying
            // registered next to the new ones.
            Report.LocalReport.DataSources.Clear();
            Report.LocalReport.DataSources.Add(DataSource);
            Report.LocalReport.DataSources.Add(DataSourcePie);


        }

        /// <summary>
        /// Single-table binding used by the list reports: _dt is copied into the given typed
        /// DataSet and registered under cNombreDS as the viewer's only data source.
        /// </summary>
        private void asignarDSet(ReportViewer Report, DataSet ds, string cNombreDS)
        {
            ReportDataSource DataSource = new ReportDataSource();
            ds.Tables.Add(_dt.Copy());

            // Index 1 is the appended copy only when the passed DataSet held exactly one table
            // before the Add.
            DataSource = new ReportDataSource(cNombreDS, ds.Tables[1]);
            Report.LocalReport.DataSources.Clear();
            Report.LocalReport.DataSources.Add(DataSource);


        }
        /// <summary>
        /// Renders the viewer's loaded report to PDF bytes and writes them to the downloads folder
        /// as filename + ".PDF", replacing any file of that name. With AbrirFile it opens the file;
        /// with EnviarMail it mails it to the customer in row 0 of _dt. CodeTipoDoc selects the
        /// document wording used in the mail.
        /// </summary>
        private void ExportarPdf(ReportViewer Report, string filename, bool AbrirFile = true, bool EnviarMail = false, string CodeTipoDoc = "")
        {
            string rutaFile = "";
            Warning[] warnings;
            string[] streamids;
            string mimeType = string.Empty;
            string encoding = string.Empty;
            string fileNameExtension = "PDF";
            // Page set for the PDF: 21 cm wide and 25.7 cm high with 1 cm margins on every side,
            // which leaves a 19 by 23.7 cm printable area. EmbedFonts keeps the text looking the
            // same on machines without the report's fonts.
            string deviceInfo = "<DeviceInfo>\r\n" +
                               "  <OutputFormat>PDF</OutputFormat>\r\n" +
                               "  <EmbedFonts>True</EmbedFonts>\r\n" +
                               "  <PageWidth>21cm</PageWidth>\r\n" +
                               "  <PageHeight>25.7cm</PageHeight>\r\n" +
                               "  <MarginTop>1cm</MarginTop>\r\n" +
                               "  <MarginLeft>1cm</MarginLeft>\r\n" +
                               "  <MarginRight>1cm</MarginRight>\r\n" +
                               "  <MarginBottom>1cm</MarginBottom>\r\n" +
                               "  </DeviceInfo>";
            // Render processes the layout with the data sources and parameters already set. It
            // fills the out values with the MIME type, encoding, extension, stream ids and
            // warnings; fileNameExtension's initial value is overwritten here.
            byte[] bytes = Report.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out fileNameExtension, out streamids, out warnings);
            // The path is joined with no separator, so obtenerRutaDescargas must return a folder
            // path that ends in one. For example, "C:\Users\x\Downloads\" + "Factura_12" + ".PDF"
            // gives "C:\Users\x\Downloads\Factura_12.PDF".
            rutaFile = clsFunciones.obtenerRutaDescargas() + filename + "." + "PDF";
            // An existing file with the same name is deleted before File.Create makes it anew.
            clsFunciones.deteleFile(rutaFile);
            // File.Create makes a new file or truncates an existing one. The stream is closed by
            // the using block.
            using (FileStream fs = System.IO.File.Create(rutaFile))
            {
                fs.Write(bytes, 0, bytes.Length);
                // Process.Start is given the PDF path itself, so the system's registered PDF
                // viewer opens it.
                if (AbrirFile)
                {
                    // Abrir el PDF.
                    System.Diagnostics.Process.Start(rutaFile);
                }
            }

            // The mail branch needs _dt to have at least one row with NumeroDoc_Cab, Fecha_Cab and
            // Email_Cliente columns. An empty table throws IndexOutOfRangeException, and a missing
            // column throws ArgumentException.
            if (EnviarMail)
            {
                string NombreTipoDoc = "";
                string Articulo = "";

                string Texto = "";
                // Maps the document code to a noun and its Spanish article for the mail text. A
                // code not listed here leaves both empty, so the subject and body still go out,
                // but without the document name.
                switch (CodeTipoDoc)
                {
                    case "ALBA-V":

                        Articulo = "El";
                        NombreTipoDoc = "Albarán";
                        break;
                    // Purchase delivery notes use the same wording as sales ones.
                    case "ALBA-C":

                        Articulo = "El";
                        NombreTipoDoc = "Albarán";
                        break;
                    case "FACT-V":

                        Articulo = "La";
                        NombreTipoDoc = "Factura";
                        break;
                    case "PRES-V":

                        Articulo = "El";
                        NombreTipoDoc = "Presupuesto";
                        break;
                    case "PEDI-V":

                        Articulo = "El";
                        NombreTipoDoc = "Pedido";
                        break;
                }
                // HTML body with the document number and date from row 0 of _dt, the sender name
                // and address from the login cache, and an image referenced by content id "logo".
                // The mail service must attach an inline image under that id for it to appear.
                Texto = " Estimado Cliente,<br> Adjunto a este Mensaje " + NombreTipoDoc + " número " + this._dt.Rows[0]["NumeroDoc_Cab"].ToString() + " con fecha " + this._dt.Rows[0]["Fecha_Cab"].ToString() + "<br><br> " +
                            "<br>  Quedamos a su disposición para cualquier aclaración que pueda necesitar sobre el mismo." +
                            "<br><br>  Reciba un cordial saludo " +
                            "<br><br><br> <img src='cid:logo' alt='' width='120px' height='80px'/> " +
                            "<br> <b>" + Common.Cache.UserLoginCache.remitenteNombre + "</b>" + "<br> " + Common.Cache.UserLoginCache.confEmisorEmail + "</b> " +
                             "<br><br> Nota: " + Articulo + " " + NombreTipoDoc + " esta en formato PDF. por lo que necesitarña de Acrobat Reader para poderlo ver correctamente." +
                               "<br> Puede instalarlo en su Ordenar accediendo a https://www.adobe.com/es/products/catalog.html#category=Pdf-esignatures";
                // The subject is the document noun in upper case followed by a fixed suffix. For
                // "FACT-V" it starts "FACTURA DE VENTAS ...", and for an unknown code it starts
                // with " DE VENTAS". The PDF just written is attached, and the success flag from
                // EnviarCorreo is discarded.
                this.EnviarCorreo(NombreTipoDoc.ToUpper() + " DE VENTAS DE DESARROLLOS DE APLICACIONES",
                        Texto, this._dt.Rows[0]["Email_Cliente"].ToString(), rutaFile);
            }

        }

    }




}
