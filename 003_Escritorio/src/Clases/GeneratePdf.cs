/*
 * Turns a DataTable into a PDF through an RDLC report embedded in the assembly, saves it beside
 * the running assembly and can mail it. The caller fills _dt (and _dtPie for the Report_Doc types)
 * through a constructor or the properties, then calls GenerarPdf with a type number. The switch
 * picks the .rdlc, builds the logo and name parameters, binds a copy of the tables through
 * asignarDSet and passes the shared ReportViewer to ExportarPdf. ExportarPdf renders and writes
 * the file, optionally opens it, and on request builds a message from the first row of _dt and
 * sends it through EnviarCorreo.
 */
using DataServer;
using DataServer.MailServices;
using Escritorio.Informes.DataSets;
using Escritorio.Informes.Data;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;

namespace Escritorio.Clases
{
    /// <summary>
    /// Each instance owns one ReportViewer and the tables it binds. Repeated GenerarPdf calls on
    /// the same instance reuse that viewer: each call swaps the report definition and parameters,
    /// and asignarDSet clears and replaces the data sources before the next export.
    /// </summary>
    class GeneratePdf
    {
        private ReportDataSource datasource;
        /// <summary>
        /// Prefix of the manifest resource names. Each case appends '.Report_X.rdlc', e.g.
        /// 'Escritorio.Informes.Report_TClientes.rdlc', and that full string must match the name
        /// under which the .rdlc is embedded, or the report definition cannot be loaded.
        /// </summary>
        private string rutaInforme = "Escritorio.Informes";
        /// <summary>
        /// Main rows for every type except 0. asignarDSet binds a copy of it, and the mail branch
        /// of ExportarPdf reads NumeroDoc_Cab, Fecha_Cab and Email_Cliente from its first row. If
        /// it is still null when a case calls asignarDSet, the Copy call throws
        /// NullReferenceException.
        /// </summary>
        public System.Data.DataTable _dt { set; get; }
        /// <summary>
        /// Second table, read only by the two-source asignarDSet overload that the Report_Doc types
        /// (37, 39, 41 to 45) call, where it is bound as ds_PieFacturasEmitidas. List reports never
        /// touch it, so the one-table constructor is enough for them.
        /// </summary>
        public System.Data.DataTable _dtPie { set; get; }

        /// <summary>
        /// Type number of the last GenerarPdf call; only the switch reads it.
        /// </summary>
        private int _TypoReporte;
        /// <summary>
        /// Company name read from the login cache on each GenerarPdf call and sent to every list
        /// and document report as pName.
        /// </summary>
        private string _TextoLogo;
        /// <summary>
        /// Logo location exactly as the caller gave it. A null value makes GenerarPdf skip
        /// everything.
        /// </summary>
        private string _imageUrl;
        /// <summary>
        /// QR image location, derived from the logo path in GenerarPdf and read only by type 43.
        /// </summary>
        private string _imageUrlQR;
        /// <summary>
        /// QR flag for type 43, sent to the report as the text 'True' or 'False'.
        /// </summary>
        private bool _QR;
        /// <summary>Whether the mail of the last ExportarPdf with EnviarMail went out.</summary>
        public bool CorreoEnviado { get; private set; }
        /// <summary>
        /// The viewer whose LocalReport every case configures and ExportarPdf renders. Nothing in
        /// this class places it on a form; it only serves as the rendering engine, and its settings
        /// persist between calls on the same instance.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer Report = new Microsoft.Reporting.WinForms.ReportViewer();


        /// <summary>
        /// Leaves both tables null. The caller must assign _dt, and _dtPie for the Report_Doc
        /// types, before GenerarPdf. Only type 0 renders without them.
        /// </summary>
        public GeneratePdf()
        {
            // Same value as the field initializer, so the prefix is identical whichever
            // constructor runs.
            rutaInforme = "Escritorio.Informes";
        }

        /// <summary>
        /// Enough for every list type, because those cases bind only _dt.
        /// </summary>
        public GeneratePdf(System.Data.DataTable dt)
        {
            rutaInforme = "Escritorio.Informes";
            _dt = dt;
        }

        /// <summary>
        /// For the Report_Doc types, which bind _dt as the line table and _dtPie as the second
        /// source.
        /// </summary>
        public GeneratePdf(System.Data.DataTable dt, System.Data.DataTable dtPie)
        {
            rutaInforme = "Escritorio.Informes";
            _dt = dt;
            _dtPie = dtPie;
        }

        /// <summary>
        /// TypoReporte selects the case. lRectificativa reaches only the Report_Doc types, as the
        /// pRectificativa text. lEnviarMail is honoured only by types 37, 39, 41, 42, 43 and 44.
        /// lQR is read only by type 43. Type 38 and any number without a case return without
        /// rendering or writing a file. Exceptions from Uri parsing, data binding or rendering
        /// propagate to the caller.
        /// </summary>
        public void GenerarPdf(string filename, string imageUrl, int TypoReporte, bool lRectificativa = false, bool lEnviarMail = false, bool lQR = false)
        {
            _imageUrl = imageUrl;
            // Builds the QR path by swapping the logo file name inside the same string, e.g.
            // 'C:\Img\LOGOFACT001.JPG' becomes 'C:\Img\qr.JPEG'. string.Replace is ordinal and
            // case-sensitive, so a logo named 'logofact001.jpg' is left untouched and the QR
            // parameter then points at the logo itself. The ?. keeps a null imageUrl null.
            _imageUrlQR = imageUrl?.Replace("LOGOFACT001.JPG", "qr.JPEG");
            _QR = lQR;
            _TypoReporte = TypoReporte;

            // With a null logo the whole switch is skipped. No report is rendered, no file is
            // written, and CorreoEnviado keeps whatever value it had.
            if (_imageUrl != null)
            {
                // Lets the report load images from the file or web URIs passed in pImageUrl and
                // pImageQR. Without this setting, external images referenced by the .rdlc are not
                // rendered.
                Report.LocalReport.EnableExternalImages = true;
                // Read again on every call, so a change in the login cache shows up in the next
                // PDF without creating a new instance.
                _TextoLogo = Common.Cache.UserLoginCache.NombreEmpresa;

                // Cases are not in numeric order, and their order does not matter. Apart from type
                // 0, each case follows the same sequence: build the parameters, bind data through
                // asignarDSet, point ReportEmbeddedResource at the .rdlc, SetParameters, then
                // export. Parameter names must match those declared in the target .rdlc.
                switch (_TypoReporte)
                {
                    // Renders a fixed two-line sample with its own 'Title' parameter and an
                    // 'Items' source built here. It needs neither _dt nor the logo parameters,
                    // although a non-null imageUrl is still required to reach the switch.
                    case 0:

                        string ruta = rutaInforme + ".Report.rdlc";

                        #region Report
                        Escritorio.Informes.Data.ReportItem[] items = new[]
                            {
                            new Escritorio.Informes.Data.ReportItem { Description = "Widget 6000", Price = 104.99M, Qty = 1 },
                            new Escritorio.Informes.Data.ReportItem { Description = "Gizmo MAX", Price = 1.41M, Qty = 25 },
                        };


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar = new[]
                            {
                            new Microsoft.Reporting.WinForms.ReportParameter("Title", "Invoice 4/2020"),
                        };

                        Report.LocalReport.ReportEmbeddedResource = ruta;
                        Report.LocalReport.SetParameters(lstPar);

                        // Unlike the other cases, this one adds its source without clearing
                        // DataSources first, so sources left by an earlier call on this instance
                        // stay attached.
                        Report.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Items", items)); //('Items'nombre del data set que es cada uno de los campos)
                        // RefreshReport acts on the viewer control. The PDF bytes themselves come
                        // from LocalReport.Render inside ExportarPdf.
                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_Bussiness. Like most list cases that follow, it sends only pName and
                    // pImageUrl and binds one copy of _dt under the dataset name the .rdlc
                    // declares, here ds_Empresas.
                    case 4:
                        string ruta_Bussiness = rutaInforme + ".Report_Bussiness.rdlc";
                        #region Report_Bussiness
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_Bussiness = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_Bussiness = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_Bussiness = new[]
                            {
                            pTexto_Bussiness,
                            pimageUrl_Bussiness
                        };


                        // asignarDSet binds the copy of _dt at index 1, so a fresh ds_Empresas
                        // must hold exactly one table of its own before the copy is added.
                        asignarDSet(new ds_Empresas(), "ds_Empresas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Bussiness;
                        Report.LocalReport.SetParameters(lstPar_Bussiness);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_Roles bound to ds_Roles. Same two parameters as the other list
                    // reports, so Report_Roles.rdlc must declare pName and pImageUrl.
                    case 2:
                        string ruta_Roles = rutaInforme + ".Report_Roles.rdlc";
                        #region Report_Roles
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_Roles = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_Roles = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_Roles = new[]
                            {
                            pTexto_Roles,
                            pimageUrl_Roles
                        };


                        // The name 'ds_Roles' must equal the dataset name inside
                        // Report_Roles.rdlc. Otherwise rendering fails because no instance was
                        // supplied for the dataset the report expects.
                        asignarDSet(new ds_Roles(), "ds_Roles");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Roles;
                        Report.LocalReport.SetParameters(lstPar_Roles);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_Modulos, bound from a fresh ds_Modulos under the same name.
                    case 5:
                        string ruta_Modulos = rutaInforme + ".Report_Modulos.rdlc";
                        #region Report_Modulos
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_Modulos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_Modulos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_Modulos = new[]
                            {
                            pTexto_Modulos,
                            pimageUrl_Modulos
                        };


                        // A new DataSet is created on every call, so tables added by earlier calls
                        // never pile up in it.
                        asignarDSet(new ds_Modulos(), "ds_Modulos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Modulos;
                        Report.LocalReport.SetParameters(lstPar_Modulos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TIva bound as ds_TIva; the table shape comes entirely from the copy
                    // of _dt.
                    case 7:
                        string ruta_TIva = rutaInforme + ".Report_TIva.rdlc";
                        #region Report_TIva
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TIva = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TIva = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TIva = new[]
                            {
                            pTexto_TIva,
                            pimageUrl_TIva
                        };


                        asignarDSet(new ds_TIva(), "ds_TIva");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TIva;
                        Report.LocalReport.SetParameters(lstPar_TIva);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TAlmacen bound as ds_TAlmacen. The columns in _dt must carry the
                    // field names the .rdlc reads, since only the copied table is bound.
                    case 8:
                        string ruta_TAlmacen = rutaInforme + ".Report_TAlmacen.rdlc";
                        #region Report_TAlmacen
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TAlmacen = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TAlmacen = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TAlmacen = new[]
                            {
                            pTexto_TAlmacen,
                            pimageUrl_TAlmacen
                        };


                        asignarDSet(new ds_TAlmacen(), "ds_TAlmacen");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TAlmacen;
                        Report.LocalReport.SetParameters(lstPar_TAlmacen);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TFPago bound as ds_TFPago, with the standard pName and pImageUrl
                    // pair.
                    case 9:
                        string ruta_TFPago = rutaInforme + ".Report_TFPago.rdlc";
                        #region Report_TFPago
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TFPago = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TFPago = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TFPago = new[]
                            {
                            pTexto_TFPago,
                            pimageUrl_TFPago
                        };


                        asignarDSet(new ds_TFPago(), "ds_TFPago");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TFPago;
                        Report.LocalReport.SetParameters(lstPar_TFPago);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTipoDoc bound as ds_TTipoDoc. Type 60 also binds under this dataset
                    // name.
                    case 10:
                        string ruta_TTipoDoc = rutaInforme + ".Report_TTipoDoc.rdlc";
                        #region Report_TTipoDoc
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TTipoDoc = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TTipoDoc = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TTipoDoc = new[]
                            {
                            pTexto_TTipoDoc,
                            pimageUrl_TTipoDoc
                        };


                        asignarDSet(new ds_TTipoDoc(), "ds_TTipoDoc");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TTipoDoc;
                        Report.LocalReport.SetParameters(lstPar_TTipoDoc);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTipoEstadoEnvio. It binds under 'ds_TTipoDoc', so the dataset
                    // declared in that .rdlc has to carry that name, and _dt supplies its rows.
                    case 60:
                        string ruta_TTipoEstadoEnvio = rutaInforme + ".Report_TTipoEstadoEnvio.rdlc";
                        #region Report_TTipoEstadoEnvio
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TEstadoEnvio = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TEstadoEnvio = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TEstadoEnvio = new[]
                            {
                            pTexto_TEstadoEnvio,
                            pimageUrl_TEstadoEnvio
                        };


                        // The ds_TTipoDoc instance only has to provide the one table that precedes
                        // the copy; the rows come from _dt.
                        asignarDSet(new ds_TTipoDoc(), "ds_TTipoDoc");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TTipoEstadoEnvio;
                        Report.LocalReport.SetParameters(lstPar_TEstadoEnvio);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTipoProveedor bound as ds_TTipoProveedor.
                    case 22:
                        string ruta_TTipoProveedor = rutaInforme + ".Report_TTipoProveedor.rdlc";
                        #region Report_TTipoProveedor
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TTipoProveedor = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TTipoProveedor = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TTipoProveedor = new[]
                            {
                            pTexto_TTipoProveedor,
                            pimageUrl_TTipoProveedor
                        };


                        asignarDSet(new ds_TTipoProveedor(), "ds_TTipoProveedor");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TTipoProveedor;
                        Report.LocalReport.SetParameters(lstPar_TTipoProveedor);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TCatProfesional bound as ds_TCatProfesional.
                    case 11:
                        string ruta_TCatProfesional = rutaInforme + ".Report_TCatProfesional.rdlc";
                        #region Report_TCatProfesional
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TCatProfesional = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TCatProfesional = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TCatProfesional = new[]
                            {
                            pTexto_TCatProfesional,
                            pimageUrl_TCatProfesional
                        };


                        asignarDSet(new ds_TCatProfesional(), "ds_TCatProfesional");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TCatProfesional;
                        Report.LocalReport.SetParameters(lstPar_TCatProfesional);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TFamiliasVentas_SubFamilias. The resource name keeps the underscore,
                    // while the DataSet class and source name are ds_FamiliasVentasSubFamilias
                    // without the T prefix.
                    case 32:
                        string ruta_TFamiliasVentasSubFamilias = rutaInforme + ".Report_TFamiliasVentas_SubFamilias.rdlc";
                        #region Report_TFamiliasVentas_SubFamilias
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TFamiliasVentasSubFamilias = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TFamiliasVentasSubFamilias = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TFamiliasVentasSubFamilias = new[]
                            {
                            pTexto_TFamiliasVentasSubFamilias,
                            pimageUrl_TFamiliasVentasSubFamilias
                        };


                        asignarDSet(new ds_FamiliasVentasSubFamilias(), "ds_FamiliasVentasSubFamilias");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TFamiliasVentasSubFamilias;
                        Report.LocalReport.SetParameters(lstPar_TFamiliasVentasSubFamilias);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TFamiliasVentas bound as ds_TFamiliasVentas.
                    case 31:
                        string ruta_TFamiliasVentas = rutaInforme + ".Report_TFamiliasVentas.rdlc";
                        #region Report_TFamiliasVentas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TFamiliasVentas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TFamiliasVentas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TFamiliasVentas = new[]
                            {
                            pTexto_TFamiliasVentas,
                            pimageUrl_TFamiliasVentas
                        };


                        asignarDSet(new ds_TFamiliasVentas(), "ds_TFamiliasVentas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TFamiliasVentas;
                        Report.LocalReport.SetParameters(lstPar_TFamiliasVentas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TFamiliasCompras bound as ds_TFamiliasCompras.
                    case 33:
                        string ruta_TFamiliasCompras = rutaInforme + ".Report_TFamiliasCompras.rdlc";
                        #region Report_TFamiliasCompras
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TFamiliasCompras = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TFamiliasCompras = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TFamiliasCompras = new[]
                            {
                            pTexto_TFamiliasCompras,
                            pimageUrl_TFamiliasCompras
                        };


                        asignarDSet(new ds_TFamiliasCompras(), "ds_TFamiliasCompras");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TFamiliasCompras;
                        Report.LocalReport.SetParameters(lstPar_TFamiliasCompras);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TArticulos bound as ds_TArticulos.
                    case 34:
                        string ruta_TArticulos = rutaInforme + ".Report_TArticulos.rdlc";
                        #region Report_TArticulos
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TArticulos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TArticulos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TArticulos = new[]
                            {
                            pTexto_TArticulos,
                            pimageUrl_TArticulos
                        };


                        asignarDSet(new ds_TArticulos(), "ds_TArticulos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TArticulos;
                        Report.LocalReport.SetParameters(lstPar_TArticulos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TProveedores bound as ds_TProveedores. Type 59 binds through the same
                    // DataSet and name.
                    case 20:
                        string ruta_TProveedores = rutaInforme + ".Report_TProveedores.rdlc";
                        #region Report_TProveedores
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TProveedores = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TProveedores = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TProveedores = new[]
                            {
                            pTexto_TProveedores,
                            pimageUrl_TProveedores
                        };


                        asignarDSet(new ds_TProveedores(), "ds_TProveedores");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TProveedores;
                        Report.LocalReport.SetParameters(lstPar_TProveedores);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTransportes. It binds under 'ds_TProveedores', so the dataset inside
                    // Report_TTransportes.rdlc must use that name, and the columns come from
                    // whatever _dt the caller passes.
                    case 59:
                        string ruta_TTransportes = rutaInforme + ".Report_TTransportes.rdlc";
                        #region Report_TTransportes
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TTransportes = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TTransportes = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TTransportes = new[]
                            {
                            pTexto_TTransportes,
                            pimageUrl_TTransportes
                        };


                        asignarDSet(new ds_TProveedores(), "ds_TProveedores");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TTransportes;
                        Report.LocalReport.SetParameters(lstPar_TTransportes);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TClientes bound as ds_TClientes.
                    case 23:
                        string ruta_TClientes = rutaInforme + ".Report_TClientes.rdlc";
                        #region Report_TClientes
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TClientes = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TClientes = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TClientes = new[]
                            {
                            pTexto_TClientes,
                            pimageUrl_TClientes
                        };


                        asignarDSet(new ds_TClientes(), "ds_TClientes");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TClientes;
                        Report.LocalReport.SetParameters(lstPar_TClientes);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TClientesFicha bound as ds_ClientesFicha. Type 21 uses the same
                    // DataSet and source name.
                    case 24:
                        string ruta_ClientesFicha = rutaInforme + ".Report_TClientesFicha.rdlc";
                        #region Report_TClientes
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TClientesFicha = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TClientesFicha = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TClientesFicha = new[]
                            {
                            pTexto_TClientesFicha,
                            pimageUrl_TClientesFicha
                        };


                        asignarDSet(new ds_ClientesFicha(), "ds_ClientesFicha");


                        Report.LocalReport.ReportEmbeddedResource = ruta_ClientesFicha;
                        Report.LocalReport.SetParameters(lstPar_TClientesFicha);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TProveedoresFicha. It binds under 'ds_ClientesFicha', so that is the
                    // dataset name its .rdlc must declare.
                    case 21:
                        string ruta_ProveedoresFicha = rutaInforme + ".Report_TProveedoresFicha.rdlc";
                        #region Report_TProveedores
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TProveedoresFicha = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TProveedoresFicha = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TProveedoresFicha = new[]
                            {
                            pTexto_TProveedoresFicha,
                            pimageUrl_TProveedoresFicha
                        };


                        asignarDSet(new ds_ClientesFicha(), "ds_ClientesFicha");


                        Report.LocalReport.ReportEmbeddedResource = ruta_ProveedoresFicha;
                        Report.LocalReport.SetParameters(lstPar_TProveedoresFicha);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TSaldoCliente bound as ds_SaldoTercero. Type 57 shares the same
                    // DataSet and source name and differs only in the .rdlc.
                    case 56:
                        string ruta_TSaldoCliente = rutaInforme + ".Report_TSaldoCliente.rdlc";
                        #region Report_TSaldoCliente
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TSaldoCliente = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TSaldoCliente = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TSaldoCliente = new[]
                            {
                            pTexto_TSaldoCliente,
                            pimageUrl_TSaldoCliente
                        };


                        asignarDSet(new ds_SaldoTercero(), "ds_SaldoTercero");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TSaldoCliente;
                        Report.LocalReport.SetParameters(lstPar_TSaldoCliente);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TClientePreciosPersonalizados bound as
                    // ds_ClientesPreciosPersonalizados; note the plural 'Clientes' in the source
                    // name.
                    case 58:
                        string ruta_TClientePreciosPersonalizados = rutaInforme + ".Report_TClientePreciosPersonalizados.rdlc";
                        #region Report_TClientePreciosPersonalizados
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TClientePreciosPersonalizados = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TClientePreciosPersonalizados = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TClientePreciosPersonalizados = new[]
                            {
                            pTexto_TClientePreciosPersonalizados,
                            pimageUrl_TClientePreciosPersonalizados
                        };


                        asignarDSet(new ds_ClientesPreciosPersonalizados(), "ds_ClientesPreciosPersonalizados");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TClientePreciosPersonalizados;
                        Report.LocalReport.SetParameters(lstPar_TClientePreciosPersonalizados);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TSaldoProveedor, bound as ds_SaldoTercero like type 56.
                    case 57:
                        string ruta_TSaldoProveedor = rutaInforme + ".Report_TSaldoProveedor.rdlc";
                        #region Report_TSaldoProveedor
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TSaldoProveedor = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TSaldoProveedor = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TSaldoProveedor = new[]
                            {
                            pTexto_TSaldoProveedor,
                            pimageUrl_TSaldoProveedor
                        };


                        asignarDSet(new ds_SaldoTercero(), "ds_SaldoTercero");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TSaldoProveedor;
                        Report.LocalReport.SetParameters(lstPar_TSaldoProveedor);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TEmpleados bound as ds_TEmpleados.
                    case 25:
                        string ruta_TEmpleados = rutaInforme + ".Report_TEmpleados.rdlc";
                        #region Report_TEmpleados
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TEmpleados = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TEmpleados = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TEmpleados = new[]
                            {
                            pTexto_TEmpleados,
                            pimageUrl_TEmpleados
                        };


                        asignarDSet(new ds_TEmpleados(), "ds_TEmpleados");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TEmpleados;
                        Report.LocalReport.SetParameters(lstPar_TEmpleados);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TSerie bound as ds_TSerie.
                    case 12:
                        string ruta_TSerie = rutaInforme + ".Report_TSerie.rdlc";
                        #region Report_TSerie
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TSerie = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TSerie = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TSerie = new[]
                            {
                            pTexto_TSerie,
                            pimageUrl_TSerie
                        };


                        asignarDSet(new ds_TSerie(), "ds_TSerie");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TSerie;
                        Report.LocalReport.SetParameters(lstPar_TSerie);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTarifas bound as ds_TTarifas.
                    case 19:
                        string ruta_TTarifas = rutaInforme + ".Report_TTarifas.rdlc";
                        #region Report_TTarifas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TTarifas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TTarifas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TTarifas = new[]
                            {
                            pTexto_TTarifas,
                            pimageUrl_TTarifas
                        };


                        asignarDSet(new ds_TTarifas(), "ds_TTarifas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TTarifas;
                        Report.LocalReport.SetParameters(lstPar_TTarifas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TEjercicio bound as ds_TEjercicio.
                    case 14:
                        string ruta_Ejercicio = rutaInforme + ".Report_TEjercicio.rdlc";
                        #region Report_TEjercicio
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TEjercicio = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TEjercicio = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TEjercicio = new[]
                            {
                            pTexto_TEjercicio,
                            pimageUrl_TEjercicio
                        };


                        asignarDSet(new ds_TEjercicio(), "ds_TEjercicio");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Ejercicio;
                        Report.LocalReport.SetParameters(lstPar_TEjercicio);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TDelegacion bound as ds_TDelegacion.
                    case 13:
                        string ruta_Delegacion = rutaInforme + ".Report_TDelegacion.rdlc";
                        #region Report_TDelegacion
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TDelegacion = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TDelegacion = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TDelegacion = new[]
                            {
                            pTexto_TDelegacion,
                            pimageUrl_TDelegacion
                        };


                        asignarDSet(new ds_TDelegacion(), "ds_TDelegacion");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Delegacion;
                        Report.LocalReport.SetParameters(lstPar_TDelegacion);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TMeses bound as ds_TMeses.
                    case 15:
                        string ruta_Meses = rutaInforme + ".Report_TMeses.rdlc";
                        #region Report_TMeses
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TMeses = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TMeses = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TMeses = new[]
                            {
                            pTexto_TMeses,
                            pimageUrl_TMeses
                        };


                        asignarDSet(new ds_TMeses(), "ds_TMeses");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Meses;
                        Report.LocalReport.SetParameters(lstPar_TMeses);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TTipoTercero bound as ds_TTipoTercero.
                    case 16:
                        string ruta_TipoTercero = rutaInforme + ".Report_TTipoTercero.rdlc";
                        #region Report_TipoTercero
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TTipoTercero = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TTipoTercero = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TTipoTercero = new[]
                            {
                            pTexto_TTipoTercero,
                            pimageUrl_TTipoTercero
                        };


                        asignarDSet(new ds_TTipoTercero(), "ds_TTipoTercero");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TipoTercero;
                        Report.LocalReport.SetParameters(lstPar_TTipoTercero);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TDepartamentos bound as ds_TDepartamentos.
                    case 28:
                        string ruta_TDepartamentos = rutaInforme + ".Report_TDepartamentos.rdlc";
                        #region Report_TDepartamentos
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TDepartamentos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TDepartamentos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TDepartamentos = new[]
                            {
                            pTexto_TDepartamentos,
                            pimageUrl_TDepartamentos
                        };


                        asignarDSet(new ds_TDepartamentos(), "ds_TDepartamentos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TDepartamentos;
                        Report.LocalReport.SetParameters(lstPar_TDepartamentos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TProyectos bound as ds_TProyectos.
                    case 29:
                        string ruta_TProyectos = rutaInforme + ".Report_TProyectos.rdlc";
                        #region Report_TProyectos
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TProyectos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TProyectos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TProyectos = new[]
                            {
                            pTexto_TProyectos,
                            pimageUrl_TProyectos
                        };


                        asignarDSet(new ds_TProyectos(), "ds_TProyectos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TProyectos;
                        Report.LocalReport.SetParameters(lstPar_TProyectos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TPortes bound as ds_TPortes.
                    case 17:
                        string ruta_TPortes = rutaInforme + ".Report_TPortes.rdlc";
                        #region Report_TPortes
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TPortes = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TPortes = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TPortes = new[]
                            {
                            pTexto_TPortes,
                            pimageUrl_TPortes
                        };


                        asignarDSet(new ds_TPortes(), "ds_TPortes");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TPortes;
                        Report.LocalReport.SetParameters(lstPar_TPortes);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TPaises bound as ds_TPaises.
                    case 18:
                        string ruta_TPaises = rutaInforme + ".Report_TPaises.rdlc";
                        #region Report_TPaises
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TPaises = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TPaises = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TPaises = new[]
                            {
                            pTexto_TPaises,
                            pimageUrl_TPaises
                        };


                        asignarDSet(new ds_TPaises(), "ds_TPaises");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TPaises;
                        Report.LocalReport.SetParameters(lstPar_TPaises);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TSeguridadSocial bound as ds_TSeguridadSocial.
                    case 26:
                        string ruta_TSeguridadSocial = rutaInforme + ".Report_TSeguridadSocial.rdlc";
                        #region Report_TSeguridadSocial
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TSeguridadSocial = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TSeguridadSocial = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TSeguridadSocial = new[]
                            {
                            pTexto_TSeguridadSocial,
                            pimageUrl_TSeguridadSocial
                        };


                        asignarDSet(new ds_TSeguridadSocial(), "ds_TSeguridadSocial");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TSeguridadSocial;
                        Report.LocalReport.SetParameters(lstPar_TSeguridadSocial);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TNominas bound as ds_TNominas.
                    case 27:
                        string ruta_TNominas = rutaInforme + ".Report_TNominas.rdlc";
                        #region Report_TNominas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TNominas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TNominas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TNominas = new[]
                            {
                            pTexto_TNominas,
                            pimageUrl_TNominas
                        };


                        asignarDSet(new ds_TNominas(), "ds_TNominas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TNominas;
                        Report.LocalReport.SetParameters(lstPar_TNominas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TKilos bound as ds_Kilos, without the T prefix on the DataSet side.
                    case 48:
                        string ruta_TKilos = rutaInforme + ".Report_TKilos.rdlc";
                        #region Report_TKilos
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TKilos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TKilos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TKilos = new[]
                            {
                            pTexto_TKilos,
                            pimageUrl_TKilos
                        };


                        asignarDSet(new ds_Kilos(), "ds_Kilos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TKilos;
                        Report.LocalReport.SetParameters(lstPar_TKilos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TCobre bound as ds_Entradas, the same DataSet and source name type 50
                    // uses.
                    case 49:
                        string ruta_TCobre = rutaInforme + ".Report_TCobre.rdlc";
                        #region Report_Cobre
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TCobre = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TCobre = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TCobre = new[]
                            {
                            pTexto_TCobre,
                            pimageUrl_TCobre
                        };


                        asignarDSet(new ds_Entradas(), "ds_Entradas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TCobre;
                        Report.LocalReport.SetParameters(lstPar_TCobre);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TEntradas bound as ds_Entradas.
                    case 50:
                        string ruta_TEntradas = rutaInforme + ".Report_TEntradas.rdlc";
                        #region Report_TEntradas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TEntradas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TEntradas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TEntradas = new[]
                            {
                            pTexto_TEntradas,
                            pimageUrl_TEntradas
                        };


                        asignarDSet(new ds_Entradas(), "ds_Entradas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TEntradas;
                        Report.LocalReport.SetParameters(lstPar_TEntradas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TListadoFacturasVentas bound as ds_TListadoFacturasVentas. Types 36
                    // and 47 reuse this DataSet and source name.
                    case 35:
                        string ruta_TListadoFacturasVentas = rutaInforme + ".Report_TListadoFacturasVentas.rdlc";
                        #region Report_TListadoFacturasEmitidas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TListadoFacturasVentas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TListadoFacturasVentas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TListadoFacturasVentas = new[]
                            {
                            pTexto_TListadoFacturasVentas,
                            pimageUrl_TListadoFacturasVentas
                        };


                        asignarDSet(new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TListadoFacturasVentas;
                        Report.LocalReport.SetParameters(lstPar_TListadoFacturasVentas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // Report_TListadoFacturasCompras. It binds under 'ds_TListadoFacturasVentas',
                    // which its .rdlc must therefore declare.
                    case 36:
                        string ruta_TListadoFacturasCompras = rutaInforme + ".Report_TListadoFacturasCompras.rdlc";
                        #region Report_ListadoFacturasCompras
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TListadoFacturasCompras = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TListadoFacturasCompras = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TListadoFacturasCompras = new[]
                            {
                            pTexto_TListadoFacturasCompras,
                            pimageUrl_TListadoFacturasCompras
                        };


                        asignarDSet(new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TListadoFacturasCompras;
                        Report.LocalReport.SetParameters(lstPar_TListadoFacturasCompras);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TListadoFacturasEntradas, also bound under
                    // 'ds_TListadoFacturasVentas'.
                    case 47:
                        string ruta_TListadoFacturasEntradas = rutaInforme + ".Report_TListadoFacturasEntradas.rdlc";
                        #region Report_ListadoFacturasEntradas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TListadoFacturasEntradas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TListadoFacturasEntradas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TListadoFacturasEntradas = new[]
                            {
                            pTexto_TListadoFacturasEntradas,
                            pimageUrl_TListadoFacturasEntradas
                        };


                        asignarDSet(new ds_TListadoFacturasVentas(), "ds_TListadoFacturasVentas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TListadoFacturasEntradas;
                        Report.LocalReport.SetParameters(lstPar_TListadoFacturasEntradas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;


                    // First of the Report_Doc cases. These add pRectificativa, bind two sources
                    // and can mail the PDF instead of opening it.
                    case 37: //Informe Presupuestos de Ventas
                        string ruta_DocPresupuestoVentas = rutaInforme + ".Report_DocPresupuestoVentas.rdlc";
                        #region Report_DocPresupuestoVentas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocPresupuestoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocPresupuestoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        // bool.ToString gives 'True' or 'False', so expressions in the .rdlc must
                        // compare against those exact spellings.
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocPresupuestoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocPresupuestoVentas = new[]
                            {
                            pTexto_DocPresupuestoVentas,
                            pimageUrl_DocPresupuestoVentas,
                            pRectificativa_DocPresupuestoVentas
                        };


                        // Both DataSets are fresh ds_FacturasEmitidas instances, so each copy must
                        // land at index 2. The .rdlc reads _dt through ds_FacturasEmitidas and
                        // _dtPie through ds_PieFacturasEmitidas.
                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocPresupuestoVentas;
                        Report.LocalReport.SetParameters(lstPar_DocPresupuestoVentas);

                        Report.RefreshReport();
                        // When mailing, AbrirFile is false, so the PDF is written and sent without
                        // being opened locally. Otherwise the defaults open the file and send
                        // nothing.
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "PRES-V");
                        else
                            ExportarPdf(Report, filename);
                        #endregion

                        break;
                    // Types 38 and any unlisted number leave no file and no mail, and the caller
                    // gets no signal that nothing happened.
                    case 38: //Factura Proformas no se llega a utilizar

                        break;
                    // Report_DocPedidoVentas, with the same parameters and two-source binding as
                    // type 37.
                    case 39: //Pedidos  de Ventas
                        string ruta_DocPedidoVentas = rutaInforme + ".Report_DocPedidoVentas.rdlc";
                        #region Report_DocPedidoVentas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocPedidoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocPedidoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocPedidoVentas = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocPedidoVentas = new[]
                            {
                            pTexto_DocPedidoVentas,
                            pimageUrl_DocPedidoVentas,
                            pRectificativa_DocPedidoVentas
                        };


                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocPedidoVentas;
                        Report.LocalReport.SetParameters(lstPar_DocPedidoVentas);

                        Report.RefreshReport();
                        // 'PEDI-V' selects the 'Pedido' / 'de Ventas' wording in ExportarPdf. A
                        // code missing from that switch would leave the subject and body words
                        // empty.
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "PEDI-V");
                        else
                            ExportarPdf(Report, filename);
                        #endregion

                        break;
                    // Report_DocAlbaranVentas, mailed with code 'ALBA-V'.
                    case 41: //Albaranes  de Ventas
                        string ruta_DocAlbaranVentas = rutaInforme + ".Report_DocAlbaranVentas.rdlc";
                        #region Report_DocAlbaranVentas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocAlbaranVentas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocAlbaranVentas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocAlbaranVentas = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocAlbaranVentas = new[]
                            {
                            pTexto_DocAlbaranVentas,
                            pimageUrl_DocAlbaranVentas,
                            pRectificativa_DocAlbaranVentas
                        };


                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocAlbaranVentas;
                        Report.LocalReport.SetParameters(lstPar_DocAlbaranVentas);

                        Report.RefreshReport();
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "ALBA-V");
                        else
                            ExportarPdf(Report, filename);
                        #endregion

                        break;
                    // Report_DocAlbaranCompras. It still binds through ds_FacturasEmitidas, so its
                    // .rdlc declares the same two dataset names as the sales documents.
                    case 42: //Albaranes  de Compras
                        string ruta_DocAlbaranCompras = rutaInforme + ".Report_DocAlbaranCompras.rdlc";
                        #region Report_DocAlbaranCompras
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocAlbaranCompras = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocAlbaranCompras = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocAlbaranCompras = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocAlbaranCompras = new[]
                            {
                            pTexto_DocAlbaranCompras,
                            pimageUrl_DocAlbaranCompras,
                            pRectificativa_DocAlbaranCompras
                        };

                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocAlbaranCompras;
                        Report.LocalReport.SetParameters(lstPar_DocAlbaranCompras);

                        Report.RefreshReport();
                        // 'ALBA-C' yields the subject 'ALBARÁN DE COMPRAS DE <sender>'. The
                        // recipient is still read from the Email_Cliente column of the first row
                        // of _dt.
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "ALBA-C");
                        else
                            ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_DocFacturasEmitidas, the only case that also sends pImageQR and pQR.
                    case 43: //Facturas  de Ventas
                        string ruta_DocFacturasEmitidas = rutaInforme + ".Report_DocFacturasEmitidas.rdlc";
                        #region Report_DocFacturaEmitidas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocFacturasEmitidas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocFacturasEmitidas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        // _imageUrlQR cannot be null here: the outer check excludes a null logo,
                        // and the QR path is only a rewrite of that string. An absolute logo path
                        // therefore also gives an absolute QR path for new Uri.
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrlQR_DocFacturasEmitidas = new Microsoft.Reporting.WinForms.ReportParameter("pImageQR", new Uri(_imageUrlQR).AbsoluteUri);
                        // Produces the same 'True'/'False' text as bool.ToString, matching the
                        // format of pRectificativa.
                        Microsoft.Reporting.WinForms.ReportParameter pQR_DocFacturasEmitidas = new Microsoft.Reporting.WinForms.ReportParameter("pQR", _QR.Equals(true) ? "True" : "False");
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocFacturasEmitidas = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        // SetParameters matches each parameter by name, not by position, so the
                        // order here is free. All five names must exist in
                        // Report_DocFacturasEmitidas.rdlc.
                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocFacturasEmitidas = new[]
                            {
                            pTexto_DocFacturasEmitidas,
                            pimageUrl_DocFacturasEmitidas,
                            pRectificativa_DocFacturasEmitidas,
                            pimageUrlQR_DocFacturasEmitidas,
                            pQR_DocFacturasEmitidas
                        };

                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocFacturasEmitidas;
                        Report.LocalReport.SetParameters(lstPar_DocFacturasEmitidas);

                        Report.RefreshReport();
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "FACT-V");
                        else
                            ExportarPdf(Report, filename);

                        #endregion

                        break;

                    // Shares type 43's data binding and 'FACT-V' mail wording but sends no QR
                    // parameters. Any other parameter its .rdlc declares has to come from that
                    // report's own defaults.
                    case 44: //Facturas  de Ventas Simplificadas
                        string ruta_DocFacturasEmitidasSimp = rutaInforme + ".Report_DocFacturasEmitidasSimplificada.rdlc";
                        #region Report_DocFacturaEmitidas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocFacturasEmitidasSimp = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocFacturasEmitidasSimp = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocFacturasEmitidasSimp = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocFacturasEmitidasSimp = new[]
                            {
                            pTexto_DocFacturasEmitidasSimp,
                            pimageUrl_DocFacturasEmitidasSimp,
                            pRectificativa_DocFacturasEmitidasSimp
                        };

                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocFacturasEmitidasSimp;
                        Report.LocalReport.SetParameters(lstPar_DocFacturasEmitidasSimp);

                        Report.RefreshReport();
                        if (lEnviarMail)
                            ExportarPdf(Report, filename, false, true, "FACT-V");
                        else
                            ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Binds the same two ds_FacturasEmitidas sources as the other Report_Doc
                    // cases, but always exports with the default arguments: the file is opened,
                    // and lEnviarMail is not consulted.
                    case 45: //Facturas Recibidas  de Compras
                        string ruta_DocFacturasRecibidas = rutaInforme + ".Report_DocFacturasRecibidas.rdlc";
                        #region Report_DocFacturaEntrada
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_DocFacturasRecibidas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_DocFacturasRecibidas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        Microsoft.Reporting.WinForms.ReportParameter pRectificativa_DocFacturasRecibidas = new Microsoft.Reporting.WinForms.ReportParameter("pRectificativa", lRectificativa.ToString());

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_DocFacturasRecibidas = new[]
                            {
                            pTexto_DocFacturasRecibidas,
                            pimageUrl_DocFacturasRecibidas,
                            pRectificativa_DocFacturasRecibidas
                        };

                        asignarDSet(new ds_FacturasEmitidas(), "ds_FacturasEmitidas", new ds_FacturasEmitidas(), "ds_PieFacturasEmitidas");
                        Report.LocalReport.ReportEmbeddedResource = ruta_DocFacturasRecibidas;
                        Report.LocalReport.SetParameters(lstPar_DocFacturasRecibidas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TDeudas bound as ds_TDeudas, a list report with the standard two
                    // parameters.
                    case 52: //Informe Deudas
                        string ruta_TDeudas = rutaInforme + ".Report_TDeudas.rdlc";
                        #region Report_TDeudas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TDeudas = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TDeudas = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        
                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TDeudas = new[]
                            {
                            pTexto_TDeudas,
                            pimageUrl_TDeudas
                        };


                        asignarDSet(new ds_TDeudas(), "ds_TDeudas");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TDeudas;
                        Report.LocalReport.SetParameters(lstPar_TDeudas);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TDeudasDetalle bound as ds_TDeudasDetalle.
                    case 53: //Informe Deudas Detalle
                        string ruta_TDeudasDetalle = rutaInforme + ".Report_TDeudasDetalle.rdlc";
                        #region Report_TDeudasDetalle
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TDeudasDetalle = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TDeudasDetalle = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TDeudasDetalle = new[]
                            {
                            pTexto_TDeudasDetalle,
                            pimageUrl_TDeudasDetalle
                        };


                        asignarDSet(new ds_TDeudasDetalle(), "ds_TDeudasDetalle");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TDeudasDetalle;
                        Report.LocalReport.SetParameters(lstPar_TDeudasDetalle);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TPagos bound as ds_TPagos.
                    case 54: //Informe Información Histórica de Pagos
                        string ruta_TPagos = rutaInforme + ".Report_TPagos.rdlc";
                        #region Report_TDeudas
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TPagos = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TPagos = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);

                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TPagos = new[]
                            {
                            pTexto_TPagos,
                            pimageUrl_TPagos
                        };
                                                

                        asignarDSet(new ds_TPagos(), "ds_TPagos");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TPagos;
                        Report.LocalReport.SetParameters(lstPar_TPagos);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TListado347 bound as ds_TListado347.
                    case 51: //Informe Modelo 347 de Declaración de Operaciones con terceros
                        string ruta_TListado347 = rutaInforme + ".Report_TListado347.rdlc";
                        #region Report_TListado347
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TListado347 = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TListado347 = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);
                        
                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TListado347 = new[]
                            {
                            pTexto_TListado347,
                            pimageUrl_TListado347
                        };


                        asignarDSet(new ds_TListado347(), "ds_TListado347");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TListado347;
                        Report.LocalReport.SetParameters(lstPar_TListado347);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_TypeMenu bound as ds_TypeMenu. Type 3 creates the same DataSet class.
                    case 6:
                        string ruta_TypeMenu = rutaInforme + ".Report_TypeMenu.rdlc";
                        #region Report_TypeMenu
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_TypeMenu = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_TypeMenu = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_TypeMenu = new[]
                            {
                            pTexto_TypeMenu,
                            pimageUrl_TypeMenu
                        };


                        asignarDSet(new ds_TypeMenu(), "ds_TypeMenu");


                        Report.LocalReport.ReportEmbeddedResource = ruta_TypeMenu;
                        Report.LocalReport.SetParameters(lstPar_TypeMenu);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion

                        break;

                    // Report_User. It builds a ds_TypeMenu but binds under 'ds_User'. asignarDSet
                    // only depends on that DataSet's table count, so the name 'ds_User' is what
                    // Report_User.rdlc must declare.
                    case 3:
                        string ruta_Users = rutaInforme + ".Report_User.rdlc";
                        #region Report_TypeMenu
                        Microsoft.Reporting.WinForms.ReportParameter pTexto_Users = new Microsoft.Reporting.WinForms.ReportParameter("pName", _TextoLogo);
                        Microsoft.Reporting.WinForms.ReportParameter pimageUrl_Users = new Microsoft.Reporting.WinForms.ReportParameter("pImageUrl", new Uri(_imageUrl).AbsoluteUri);


                        Microsoft.Reporting.WinForms.ReportParameter[] lstPar_Users = new[]
                            {
                            pTexto_Users,
                            pimageUrl_Users
                        };


                        asignarDSet(new ds_TypeMenu(), "ds_User");


                        Report.LocalReport.ReportEmbeddedResource = ruta_Users;
                        Report.LocalReport.SetParameters(lstPar_Users);

                        Report.RefreshReport();
                        ExportarPdf(Report, filename);
                        #endregion
                        break;

                    // Any number without a case ends here silently, with nothing rendered or
                    // written.
                    default:
                        break;


                }
            }
        }

        /// <summary>
        /// The returned bool comes straight from sendMail, and ExportarPdf stores it in
        /// CorreoEnviado. Null subject or body become empty strings; archivo and emisorMailCC pass
        /// through unchanged, and the single recipient is wrapped in a one-item list. The 'as' cast
        /// yields null if systemSupportMail is not a MasterMailServer, in which case the call
        /// throws NullReferenceException.
        /// </summary>
        public Boolean EnviarCorreo(string asunto, string body, string destinatario, string archivo = "", string emisorMailCC = "")
        {
            return ((new systemSupportMail()) as MasterMailServer).sendMail(asunto ?? "", body ?? "", new List<string> { destinatario }, archivo, emisorMailCC);
        }

        /// <summary>
        /// Each copy is added to its own DataSet and picked by index 2, so each DataSet must
        /// already hold exactly two tables. With one table the copy lands at index 1 and Tables[2]
        /// throws IndexOutOfRangeException. With three, Tables[2] is one of the DataSet's own
        /// tables and the copy is never bound.
        /// </summary>
        private void asignarDSet(System.Data.DataSet ds, string cNombreDS, System.Data.DataSet dsPie, string cNombreDSPie)
        {
            ReportDataSource datasource = new ReportDataSource();
            ReportDataSource datasourcePie = new ReportDataSource();

            // Copies are added because a DataTable can belong to only one DataSet, and adding _dt
            // itself would throw ArgumentException once it sat in an earlier set. A copy keeps
            // _dt's TableName, which must differ from the names already in the DataSet, or Add
            // throws DuplicateNameException.
            ds.Tables.Add(_dt.Copy());
            dsPie.Tables.Add(_dtPie.Copy());

            datasource = new ReportDataSource(cNombreDS, ds.Tables[2]);
            datasourcePie = new ReportDataSource(cNombreDSPie, dsPie.Tables[2]);

            // Clearing first makes each call replace, not stack, the sources an earlier report
            // left on this viewer. The .rdlc then sees exactly these two names.
            Report.LocalReport.DataSources.Clear();
            Report.LocalReport.DataSources.Add(datasource);
            Report.LocalReport.DataSources.Add(datasourcePie);
        }

        /// <summary>
        /// Index 1 requires the DataSet to hold exactly one table before the copy. For example, a
        /// typed set with one table of its own plus the copy gives Tables = [own, copy], and the
        /// copy is what gets bound. _dt must be non-null and its TableName unused in that set.
        /// </summary>
        private void asignarDSet(System.Data.DataSet ds, string cNombreDS)
        {
            ReportDataSource datasource = new ReportDataSource();


            ds.Tables.Add(_dt.Copy());
            datasource = new ReportDataSource(cNombreDS, ds.Tables[1]);

            Report.LocalReport.DataSources.Clear();
            Report.LocalReport.DataSources.Add(datasource);
        }

        /// <summary>
        /// Renders whatever the passed viewer's LocalReport currently holds, so definition, sources
        /// and parameters must already be set. AbrirFile and EnviarMail are independent, and
        /// CodeTipoDoc matters only when mailing. The viewer comes in as an argument, but the mail
        /// branch still reads this instance's _dt.
        /// </summary>
        public void ExportarPdf(ReportViewer Report, string filename, Boolean AbrirFile = true, Boolean EnviarMail = false, string CodeTipoDoc = "")
        {
            String ruta = "";

            Warning[] warnings;
            string[] streamIds;
            string mimeType = string.Empty;
            string encoding = string.Empty;
            // Render overwrites this through its out parameter. The saved file name always gets
            // '.pdf' regardless of the value returned.
            string extension = "PDF";

            // Fixes the page at 21 × 25.7 cm with 1 cm margins, which leaves a 19 × 23.7 cm
            // printable area. EmbedFonts puts the fonts inside the PDF so it displays the same on
            // machines without them.
            string deviceInfo =
                    @"<DeviceInfo>
                                  <OutputFormat>PDF</OutputFormat>
                                  <EmbedFonts>True</EmbedFonts>
                                  <PageWidth>21cm</PageWidth>
                                  <PageHeight>25.7cm</PageHeight>
                                  <MarginTop>1cm</MarginTop>
                                  <MarginLeft>1cm</MarginLeft>
                                  <MarginRight>1cm</MarginRight>
                                  <MarginBottom>1cm</MarginBottom>
                                  </DeviceInfo>";

            // The whole PDF is built in memory. A missing resource, an undeclared or missing
            // parameter value, or a dataset with no matching source surfaces here as an exception,
            // before any file is touched.
            byte[] bytes = Report.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamIds, out warnings);

            // Writes next to the executing assembly: filename 'FACT_0001' becomes '<assembly
            // folder>\FACT_0001.pdf'. Path.Combine returns the second part alone when it is
            // rooted, so 'D:\Out\F1' yields 'D:\Out\F1.pdf'. A name already ending in '.pdf' gets
            // a second extension.
            ruta = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), filename + @".pdf");
            clsFunciones.deteleFile(ruta);
            // File.Create replaces an existing file of that name. If another program holds it
            // open, it throws IOException, and the mail branch below is never reached.
            using (System.IO.FileStream fs = System.IO.File.Create(ruta))
            {
                fs.Write(bytes, 0, bytes.Length);
                if (AbrirFile)
                    clsFunciones.AbrirArchivo(ruta);
            }

            // Only this branch assigns CorreoEnviado. An export without mail leaves the result of
            // an earlier mail in place, so callers should read it only after a mailing call.
            if (EnviarMail)
            {
                string elemento = "";
                string elemento2 = "";
                string elemento0 = "";
                string CuerpoMail = "";
                // Maps the code passed by GenerarPdf to the article, noun and suffix used in
                // subject and body; 'FACT-V', for instance, gives 'La', 'Factura', 'de Ventas'. An
                // unmatched code leaves all three empty, and the mail still goes out with blank
                // words.
                switch (CodeTipoDoc)
                {
                    case "ALBA-V":
                        elemento0 = "El";
                        elemento = "Albarán";
                        elemento2 = "de Ventas";
                        break;
                    case "ALBA-C":
                        elemento0 = "El";
                        elemento = "Albarán";
                        elemento2 = "de Compras";
                        break;
                    case "FACT-V":
                        elemento0 = "La";
                        elemento = "Factura";
                        elemento2 = "de Ventas";
                        break;
                    case "PRES-V":
                        elemento0 = "El";
                        elemento = "Presupuesto";
                        elemento2 = "de Ventas";
                        break;
                    case "PEDI-V":
                        elemento0 = "El";
                        elemento = "Pedido";
                        elemento2 = "de Ventas";
                        break;

                }
                // The body needs at least one row in _dt with NumeroDoc_Cab and Fecha_Cab columns;
                // otherwise indexing throws before anything is sent. Fecha_Cab goes through
                // ToString, so a DateTime value prints in the current culture, time included. The
                // image tag refers to content ID 'logo', which the mail service must attach for
                // the logo to appear.
                CuerpoMail = " Estimado Cliente," +
                  "<br> Adjunto a este Mensaje " + elemento + " número " + _dt.Rows[0]["NumeroDoc_Cab"].ToString() + " con fecha " + _dt.Rows[0]["Fecha_Cab"].ToString()+ "<br><br> <br>  Quedamos a su disposición para cualquier aclaración que pueda necesitar sobre el mismo." +
                  "<br><br>  Reciba un cordial saludo " +
                  "<br><br><br> <img src='cid:logo' alt='' width='120px' height='80px'/> " +
                  "<br> <b>" + Common.Cache.UserLoginCache.remitenteNombre + "</b>" +
                  "<br> " + Common.Cache.UserLoginCache.confEmisorEmail + "</b> " +
                  "<br><br> Nota: " + elemento0 + " " + elemento + " esta en formato PDF. por lo que necesitarña de Acrobat Reader para poderlo ver correctamente.<br> Puede instalarlo en su Ordenar accediendo a https://www.adobe.com/es/products/catalog.html#category=Pdf-esignatures";

                // The subject is the noun and suffix upper-cased plus the sender name, e.g.
                // 'FACTURA DE VENTAS DE <remitenteNombre>'. The only recipient is Email_Cliente
                // from the first row, and the saved PDF path goes in as the attachment.
                CorreoEnviado = EnviarCorreo(elemento.ToUpper() + " " + elemento2.ToUpper() + " DE " + Common.Cache.UserLoginCache.remitenteNombre, CuerpoMail, _dt.Rows[0]["Email_Cliente"].ToString(), ruta);
            }
        }

    }

}
