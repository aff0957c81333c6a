/*
 * Holds process-wide static state for the signed-in user, the selected company, connection
 * details, document defaults, legal texts, mail settings and invoicing-service endpoints, which
 * other code reads and overwrites directly. Values start from literals, the entry assembly's
 * folder and several appSettings keys, and are then replaced by later assignments with no
 * synchronization. Initializers run in textual order before any member is first used, so each
 * derived value captures its inputs as they stood at that moment.
 */
using System;
using System.IO;
using System.Reflection;

namespace Common.Cache
{
    public static class UserLoginCache
    {
        public static string IdUser { get; set; } 
        public static string UserName { get; set; } 
        public static string UserApellidos { get; set; }
        public static string UserCodPerfil { get; set; }
        public static string UserPerfil { get; set; }
        public static string UserMail { get; set; }
        public static string codEmpresa { get; set; }
        public static string NombreEmpresa { get; set; }
        public static string NombreBBDDLicencias { get; set; }
        public static string NombreServidorLicencias { get; set; }
        public static string NombreUsuarioLicencias { get; set; }
        public static string PasswordLicencias { get; set; }
        public static string NombreBBDDCliente { get; set; }
        public static string NombreServidorCliente { get; set; }
        public static string NombreUsuarioCliente { get; set; }
        public static string PasswordCliente { get; set; }
        public static string CadenaConexionActiva { get; set; }
        public static string urlDeclacionVerifactu = "https://vendor.example/Declaracion responsable verifactu.html";
        public static string urlQR = "https://xxservidor.irenesolutions.com:xxpuerto/Kivu/Taxes/Verifactu/Invoices/GetQrCode";
        public static string urlFacturar = "https://xxservidor.irenesolutions.com:xxpuerto/Kivu/Taxes/Verifactu/Invoices/Create";
        public static string urlValidarNif = "https://xxservidor.irenesolutions.com:xxpuerto/Kivu/Taxes/Verifactu/Invoices/ValidateNIF";
        public static string urlObtenerInvoiceID = "https://xxservidor.irenesolutions.com:xxpuerto/Kivu/Taxes/Verifactu/Invoices/GetFilteredList";
        public static string TipoApp { get; set; } = "";
        /// <summary>
        /// A missing toolbar key gives null, and the ToString call then throws. The failure
        /// surfaces as TypeInitializationException on every later use of the class. The AppCode,
        /// Certificado, demo and LimiteFraSimplificada reads below carry the same requirement.
        /// </summary>
        public static string AppToolbar { get; set; } = System.Configuration.ConfigurationManager.AppSettings["toolbar"].ToString().Trim();
        public static int RegistrosPorPagina { get; set; } = 25;
        public static string AppCode = "ES-TAP-LIT";
        public static string AppName { get; set; } = "MARIO LOPEZ DIAZ, V1.0";
        /// <summary>
        /// Copies AppCode once, which works only because AppCode's initializer comes earlier in the
        /// class. Changing AppCode afterwards leaves this value as it was.
        /// </summary>
        public static string CodeApplication { get; set; } = AppCode;
        public static string DefaultAlmacen { get; set; } = "00";
        public static string DefaultProyectoVentas { get; set; } = "LOG-VEN";
        public static string DefaultProyectoCompras { get; set; } = "LOG-COM";
        public static string DefaultDelegacion { get; set; } = "00";
        public static string DefaultDelegacionName { get; set; } = "Delegación Principal";
        /// <summary>
        /// The current year as text, taken once at type initialization. It does not change while
        /// the process keeps running.
        /// </summary>
        public static string DefaultEjercicio { get; set; } = DateTime.Now.Year.ToString();
        public static string DefaultSerieFacV { get; set; } = "F";
        public static string DefaultSerieFacC { get; set; } = "F";
        public static string DefaultSerieAlbV { get; set; } = "A";
        public static string DefaultSerieAlbC { get; set; } = "A";
        public static string DefaultSeriePedV { get; set; } = "P";
        public static string DefaultSeriePedC { get; set; } = "P";
        public static string DefaultSeriePreV { get; set; } = "P";
        public static string DefaultSeriePreC { get; set; } = "P";
        public static bool AplicaRecargo = false;
        /// <summary>
        /// Stored as text with a comma decimal separator rather than as a number, so arithmetic on
        /// it needs a culture-aware parse.
        /// </summary>
        public static string AplicaIRPF = "15,00";
        public static string EntradasLegal { get; set; } = "EL PROVEEDOR DEL MATERIAL GARANTIZA SU LEGITIMIDAD Y  BUENA PROCEDENCIA INVERSION DE SUJETO PASIVO SEGUN ART 84,1,2C DE LA LEY DEL IVA 37/1992.";
        public static string RPGD { get; set; } = "En vista del cumplimiento de la normativa europea 2016/679 sobre Protección de datos (RGPD) le informamos que el tratamiento de los datos proporcionados por Ud. será responsabilidad de MARIO LOPEZ DIAZ , representantes o delegados de tratamiento) con el objetivo de (Finalidad del Tratamiento), y que además se compromete a no ceder o comunicar la información a terceros. Puede ejercer sus derechos de acceso, rectificación, cancelación o supresión del tratamiento mediante escrito dirigido a MARIO LOPEZ DIAZ - Responsable Protección de Datos, en la dirección C/ Ejemplo nº 1 00000 Ciudad Ejemplo, o a través del correo electrónico: administracion@vendor.example.";
        public static string LegalRegistro { get; set; } = "Documento emitido por MARIO LOPEZ DIAZ  - domicilio fiscal y social: C/Ejemplo nº 1 1ºA Ciudad Ejemplo, con DNI/CIF  00000000-T.";
        /// <summary>
        /// The Email setting is concatenated into the HTML footer once. If that key is absent, the
        /// null concatenates as empty text and this line does not throw.
        /// </summary>
        public static string TextoLegalEmails { get; set; } = "<br><br><br><hr><small>Este mensaje va dirigido, de manera exclusiva, a su destinatario y puede contener información confidencial y sujeta al secreto profesional, cuya divulgación no está permitida por Ley. En caso de haber recibido este mensaje por error, le rogamos que de forma inmediata, nos lo comunique mediante correo electrónico remitido a nuestra atención y proceda a su eliminación, así como a la de cualquier documento adjunto al mismo. Asimismo, le comunicamos que la distribución, copia o utilización de este mensaje, o de cualquier documento adjunto al mismo, cualquiera que fuera su finalidad, están prohibidas por la ley. En aras del cumplimiento del Reglamento (UE) 2016/679 del Parlamento Europeo y del Consejo, de 27 de abril de 2016, puede ejercer los derechos de acceso, rectificación, cancelación, limitación, oposición y portabilidad de manera gratuita mediante correo electrónico a: " + System.Configuration.ConfigurationManager.AppSettings["Email"] + ".</small>";
        /// <summary>
        /// Entry assembly folder followed by a trailing Images separator, so file names can be
        /// appended directly. GetEntryAssembly returns null under an unmanaged host, which would
        /// make this initializer throw.
        /// </summary>
        public static string pathImages = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Images\\";
        /// <summary>
        /// Built while codEmpresa is still null, so the company part is empty text, giving a path
        /// ending in Emp\.JPG. It reflects a chosen company only if reassigned after codEmpresa is
        /// set. LOGOFACTEMP below is formed the same way through Path.Combine.
        /// </summary>
        public static string icoEmp { get; set; } = pathImages + "Emp\\" + codEmpresa + ".JPG";
        public static string ColorEtiquetasDocFactu { get; set; } = "#28529a";
        public static string LOGOFACTEMP { get; set; } = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Images", "Emp", "LOGOFACT" + codEmpresa + ".JPG");
        public static string remitenteNombre { get; set; } = "Mario Lopez Diaz";
        public static string confEmisorEmail { get; set; } = "remitente@mail.example";
        public static string confEmail { get; set; } = "administracion@vendor.example";
        public static string ConfEmailPassword { get; set; } = "YOUR_EMAIL_PASSWORD";
        public static string ConfEmailServer { get; set; } = "mail.vendor.example";
        public static string ConfEmailPort { get; set; } = "587";        
        public static string ConfEmailSSL { get; set; } = "true";
        public static bool ConfPermitirVentasSinStock { get; set; } = true;
        public static bool ConfGestionarLotes { get; set; } = true;
        public static bool ConfEditarAlbaranFacturadonoCobrado { get; set; } = true;

        public static bool ConfVerifactu { get; set; } = false;
        public static string ConfVerifactuSelleID { get; set; } = "";
        public static string ConfVerifactuCompanyName { get; set; } = "";
        public static string ConfVerifactuEntorno { get; set; } = "";

        public static string ConfVerifactuServidor { get; set; } = "";
        public static string ConfVerifactuPuerto { get; set; } = "";
        public static string ConfVerifactuServiceKey { get; set; } = "YOUR_SERVICE_KEY";  //Clave del Sistema informatico Inicial 
        /// <summary>
        /// The server, database, user and password properties are all null during initialization.
        /// Until this property is reassigned, each key is therefore followed by nothing, as in
        /// "Data Source=;Initial Catalog=;".
        /// </summary>
        public static string CadenaConexionLicencias { get; set; } = "Data Source=" + NombreServidorLicencias + ";Initial Catalog=" + NombreBBDDLicencias + ";User ID=" + NombreUsuarioLicencias + ";Password=" + PasswordLicencias + ";MultipleActiveResultSets=true";
        public static string AppNameConfig { get; set; } = System.Configuration.ConfigurationManager.AppSettings["AppCode"].ToString().Trim();
        /// <summary>
        /// A template whose bracketed tokens stay in place. No code in this class substitutes them.
        /// </summary>
        public static string CadenaConexionCliente { get; set; } = "Data Source=[NameServidorBBDD];Initial Catalog=[NameBBDD];User ID=[NameUsuarioBBDD];Password=[PasswordBBDD];MultipleActiveResultSets=true";
        /// <summary>
        /// Holds the result of Seguridad.DesEncriptar2 on the trimmed Certificado setting, computed
        /// once. Any exception from that call also surfaces as TypeInitializationException.
        /// </summary>
        public static string Certificado { get; set; } = Seguridad.DesEncriptar2(System.Configuration.ConfigurationManager.AppSettings["Certificado"].ToString().Trim());
        /// <summary>
        /// True only when the trimmed value is exactly "SI". The comparison is ordinal and
        /// case-sensitive, so "si" or "Si" gives false.
        /// </summary>
        public static bool AppDemo { get; set; } = System.Configuration.ConfigurationManager.AppSettings["demo"].ToString().Trim() == "SI"?true:false;
        /// <summary>
        /// Decimal.Parse follows the current culture's separators. An empty or malformed value
        /// throws FormatException during type initialization.
        /// </summary>
        public static Decimal LimiteFraSimplificada { get; set; } = Decimal.Parse(System.Configuration.ConfigurationManager.AppSettings["LimiteFraSimplificada"].ToString());
    }
}
