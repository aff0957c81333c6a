/*
 * Copies a company's name and settings from the database into the static UserLoginCache.
 * CargarValoresApp first reads the Business row for the name. It then reads the company's settings
 * row and returns early when there is none. Otherwise it fills the cache and makes two more
 * lookups, one for the default delegation's name and one for the Verifactu environment. Each of
 * those lookups overwrites its cache fields only when it finds a row, so fields it does not find
 * keep whatever an earlier load stored.
 */
using Common.Cache;
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Data;

namespace DataServer.Models
{
    /// <summary>
    /// Company model: loads a company's settings into the session cache.
    /// </summary>
    public class BussinessModel : SqlBase, IDisposable
    {
        /// <summary>
        /// Both repositories are concrete instances built by the constructor, so each model opens
        /// its own.
        /// </summary>
        private readonly IBussinessRepository oRepository;
        private readonly ITMaeConfigAppRepository oConfigRepository;

        public BussinessModel()
        {
            oRepository = new BussinessRepository();
            oConfigRepository = new TMaeConfigAppRepository();
        }

        /// <summary>
        /// The companies, for the company selector.
        /// </summary>
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }

        /// <summary>
        /// Copies the company's name, its Mae_Config_App row and the Verifactu settings of its
        /// environment into UserLoginCache, so new settings apply without a restart. A company
        /// without a settings row leaves the cache as it is.
        /// </summary>
        public void CargarValoresApp(string codEmpresa)
        {
            // The name is stored before the settings check, so a company without a settings row
            // still updates NombreEmpresa.
            DataTable dtEmpresa = oRepository.Select_Id_Registro(codEmpresa);
            if (dtEmpresa != null && dtEmpresa.Rows.Count > 0)
                UserLoginCache.NombreEmpresa = dtEmpresa.Rows[0]["Name"].ToString();

            DataTable dt = oConfigRepository.ObtenerConfigApp(codEmpresa);
            if (dt == null || dt.Rows.Count == 0)
                return;
            DataRow c = dt.Rows[0];
            // A NULL reads as false; any other value goes through Convert.ToBoolean, so a bit
            // column holding 1 gives true.
            bool Si(string col) => c[col] != DBNull.Value && Convert.ToBoolean(c[col]);

            // DBNull.ToString() is "", so NULL text columns reach the cache as empty strings.
            UserLoginCache.AppName = c["AppName"].ToString();
            // Convert.ToInt32 throws on DBNull, so RegistrosPorPagina must hold a number.
            UserLoginCache.RegistrosPorPagina = Convert.ToInt32(c["RegistrosPorPagina"]);
            UserLoginCache.AplicaRecargo = Si("AplicaRecargo");
            // AplicaIRPF is kept as text, unlike AplicaRecargo, which goes through Si.
            UserLoginCache.AplicaIRPF = c["AplicaIRPF"].ToString();
            UserLoginCache.EntradasLegal = c["EntradasLegal"].ToString();
            UserLoginCache.RPGD = c["RPGD"].ToString();
            UserLoginCache.LegalRegistro = c["LegalRegistro"].ToString();
            UserLoginCache.TextoLegalEmails = c["TextoLegalEmails"].ToString();
            UserLoginCache.remitenteNombre = c["remitenteNombre"].ToString();
            UserLoginCache.ColorEtiquetasDocFactu = c["ColorEtiquetasDocFactu"].ToString();

            UserLoginCache.DefaultAlmacen = c["DefaultAlmacen"].ToString();
            UserLoginCache.DefaultProyectoVentas = c["DefaultProyectoVentas"].ToString();
            UserLoginCache.DefaultProyectoCompras = c["DefaultProyectoCompras"].ToString();
            UserLoginCache.DefaultDelegacion = c["DefaultDelegacion"].ToString();
            // The lookup uses the default delegation just cached. When no row matches,
            // DefaultDelegacionName keeps its previous value.
            DataTable dtDelegacion = new TDelegacionRepository().Select_Id_Registro(UserLoginCache.DefaultDelegacion);
            if (dtDelegacion != null && dtDelegacion.Rows.Count > 0)
                UserLoginCache.DefaultDelegacionName = dtDelegacion.Rows[0]["Name"].ToString();
            UserLoginCache.DefaultEjercicio = c["DefaultEjercicio"].ToString();
            UserLoginCache.DefaultSerieFacV = c["DefaultSerieFacV"].ToString();
            UserLoginCache.DefaultSerieFacC = c["DefaultSerieFacC"].ToString();
            UserLoginCache.DefaultSerieAlbV = c["DefaultSerieAlbV"].ToString();
            UserLoginCache.DefaultSerieAlbC = c["DefaultSerieAlbC"].ToString();
            UserLoginCache.DefaultSeriePreV = c["DefaultSeriePreV"].ToString();
            UserLoginCache.DefaultSeriePreC = c["DefaultSeriePreC"].ToString();
            UserLoginCache.DefaultSeriePedV = c["DefaultSeriePedV"].ToString();
            UserLoginCache.DefaultSeriePedC = c["DefaultSeriePedC"].ToString();

            // The cache names differ from the column names; for example, lPermitirVentasSinStock
            // feeds ConfPermitirVentasSinStock.
            UserLoginCache.ConfPermitirVentasSinStock = Si("lPermitirVentasSinStock");
            UserLoginCache.ConfGestionarLotes = Si("lGestionarLotes");
            UserLoginCache.ConfEditarAlbaranFacturadonoCobrado = Si("lEditarAlbaranFacturadoSinCobrar");

            // The mail account; MasterMailServer parses the port as an int and SSL as a bool.
            UserLoginCache.confEmail = c["ConfEmail"].ToString();
            // The address the mails sign with is the account's own.
            UserLoginCache.confEmisorEmail = c["ConfEmail"].ToString();
            UserLoginCache.ConfEmailPassword = c["ConfEmailPassword"].ToString();
            UserLoginCache.ConfEmailServer = c["ConfEmailServer"].ToString();
            UserLoginCache.ConfEmailPort = c["ConfEmailPort"].ToString();
            // SSL is stored as the text "True" or "False", so a NULL column gives "False".
            UserLoginCache.ConfEmailSSL = Si("ConfEmailSSL").ToString();

            UserLoginCache.ConfVerifactu = Si("lVerifactuActivo");
            UserLoginCache.ConfVerifactuEntorno = c["Verifactu_Entorno"].ToString();
            UserLoginCache.ConfVerifactuSelleID = c["Verifactu_SellerID"].ToString();
            UserLoginCache.ConfVerifactuCompanyName = c["Verifactu_CompanyName"].ToString();
            // The environment is looked up by the code read just above. With no matching row,
            // Servidor, Puerto and ServiceKey keep the values of any earlier load.
            DataTable dtVerifactu = oConfigRepository.ObtenerVerifactuEntorno(UserLoginCache.ConfVerifactuEntorno);
            if (dtVerifactu != null && dtVerifactu.Rows.Count > 0)
            {
                UserLoginCache.ConfVerifactuServidor = dtVerifactu.Rows[0]["Servidor"].ToString();
                UserLoginCache.ConfVerifactuPuerto = dtVerifactu.Rows[0]["Puerto"].ToString();
                UserLoginCache.ConfVerifactuServiceKey = dtVerifactu.Rows[0]["ServiceKey"].ToString();
            }
        }
    }
}
