using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Third parties (entity TTercero, table TTERCERO, keyed by a Guid) of one type, with their
    /// customer, supplier and worker rows, bank accounts and customer prices, each tied to the
    /// party by its Guid.
    /// </summary>
    public class TTerceroRepository : MaestroRepository, ITTerceroRepository
    {
        #region atributes
        private readonly string oTipoTercero;
        private readonly Tabla oClientes = new Tabla("TTercero_Clientes", false, "IdTercero", "Id");
        private readonly Tabla oProveedores = new Tabla("TTercero_Proveedores", false, "IdTercero", "Id");
        private readonly Tabla oTrabajadores = new Tabla("TTercero_Trabajadores", false, "IdTercero", "Id");
        private readonly Tabla oCuentas = new Tabla("TTercero_CtasBancarias", true, "Id");
        private readonly Tabla oCuentasTercero = new Tabla("TTercero_CtasBancarias", true, "TTerceroCode", "Id");
        private readonly Tabla oPrecios = new Tabla("TTercero_Precios", true, "Id");
        private readonly Tabla oPreciosTercero = new Tabla("TTercero_Precios", true, "IdTercero", "Id");

        /// <summary>
        /// The document headers of each side: a party with sales documents is a customer in use,
        /// one with purchase documents a supplier in use.
        /// </summary>
        private static readonly string[] oDocumentosVentas = { "TDocumentos_PRV_Cab", "TDocumentos_PEV_Cab", "TDocumentos_ALV_Cab", "TDocumentos_FAV_Cab" };
        private static readonly string[] oDocumentosCompras = { "TDocumentos_PRC_Cab", "TDocumentos_PEC_Cab", "TDocumentos_ALC_Cab", "TDocumentos_FAC_Cab" };
        #endregion

        #region constructor

        /// <summary>
        /// The type code (CodeTipoTercero) limits the lists and the combo to the parties of that
        /// type and goes into new parties; an empty code lists every party.
        /// </summary>
        public TTerceroRepository(string oTipoTercero) : base("TTERCERO", "Name", new[] { "Id" })
        {
            this.oTipoTercero = oTipoTercero ?? "";
        }

        #endregion

        #region metodos

        protected override string[] FiltroFijo()
        {
            return new[] { Condicion("CodeTipoTercero", oTipoTercero) };
        }

        protected override string OrdenLista()
        {
            return "Name";
        }

        protected override void ValoresNuevaFila(DataRow row)
        {
            row["Id"] = Guid.NewGuid();
            row["CodeTipoTercero"] = oTipoTercero;
        }

        public string nombreUsuario()
        {
            return Common.Cache.UserLoginCache.UserName;
        }

        /// <summary>
        /// The parties of the type: id (hidden), tax id, name, town, phones, e-mail and ledger
        /// account; the report gives the full address instead of the id and the account.
        /// </summary>
        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            string oCampos = oReport
                ? "T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Nombre, T.Direccion, T.CodPostal, T.Poblation Poblacion, T.Province Provincia, T.Telefono1 Telefono, T.Email"
                : "T.Id, T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Nombre, T.Poblation Poblacion, T.Telefono1 Telefono, T.Movil, T.Email, T.CodeCtaContable [Cta. Contable]";
            return SqlSelect(oNameTable, "select " + oCampos + " from TTERCERO T" +
                                         Where("T.", Condicion("CodeTipoTercero", oTipoTercero, "T.")) + " order by T.Name");
        }

        /// <summary>
        /// Value (the party's Guid) and Display (its full name) of the active parties of the type.
        /// </summary>
        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select T.Id Value, T.Name + ' ' + ISNULL(T.Apellidos,'') Display from TTERCERO T" +
                                         Where("T.", "T.IsActive = 1", Condicion("CodeTipoTercero", oTipoTercero, "T.")) + " order by T.Name");
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return Registro(eID);
        }

        public DataTable Select_Id_RegistroCli(Guid eID)
        {
            return oClientes.Filas(eID);
        }

        public DataTable Select_Id_RegistroPro(Guid eID)
        {
            return oProveedores.Filas(eID);
        }

        public DataTable Select_Id_RegistroTrab(Guid eID)
        {
            return oTrabajadores.Filas(eID);
        }

        public DataTable Select_NewRow_RegistroCli(Guid Id)
        {
            return oClientes.NuevaFila("IdTercero", Id);
        }

        public DataTable Select_NewRow_RegistroPro(Guid Id)
        {
            return oProveedores.NuevaFila("IdTercero", Id);
        }

        public DataTable Select_NewRow_RegistroTrab(Guid Id)
        {
            return oTrabajadores.NuevaFila("IdTercero", Id);
        }

        /// <summary>
        /// The other customers with the tax id eDNI (eIdCliente, the one being edited, left out).
        /// </summary>
        public DataTable Select_IdxDNI_RegistroCli(string eDNI, string eIdCliente)
        {
            return Select_IdxDNI("TTercero_Clientes", eDNI, eIdCliente);
        }

        public DataTable Select_IdxDNI_RegistroPro(string eDNI, string eIdProveedor)
        {
            return Select_IdxDNI("TTercero_Proveedores", eDNI, eIdProveedor);
        }

        private DataTable Select_IdxDNI(string oTabla, string eDNI, string eId)
        {
            SqlParams.Add("DNI", eDNI ?? "");
            SqlParams.Add("Id", SqlBaseTablas.Clave(eId));
            return SqlSelect(oNameTable, "select T.* from TTERCERO T" +
                                         Where("T.", "T.DNI_CIF = @DNI", "T.Id <> @Id", "exists (select 1 from " + oTabla + " S where S.IdTercero = T.Id)"));
        }

        /// <summary>
        /// The total of the party's invoices, sales and purchase, of the session's company.
        /// </summary>
        public decimal ObtenerFacturacion(Guid Id)
        {
            decimal total = 0;
            foreach (string oCab in new[] { "TDocumentos_FAV_Cab", "TDocumentos_FAC_Cab" })
            {
                SqlParams.Add("Id", Id);
                decimal.TryParse(SqlSelect(oCab, "select SUM(T.nImporteTOTAL) from " + oCab + " T" + Where("T.", "T.IdTercero = @Id")).Valor(), out decimal importe);
                total += importe;
            }
            return total;
        }

        /// <summary>
        /// A customer may be deleted while no sales document names it.
        /// </summary>
        public bool ValidarClienteEliminacion(Guid id)
        {
            return !oDocumentosVentas.Any(oCab => this.Contar(oCab, "IdTercero = @Id", new Dictionary<string, object> { { "Id", id } }) > 0);
        }

        /// <summary>
        /// A supplier may be deleted while no purchase document names it.
        /// </summary>
        public bool ValidarProveedorEliminacion(Guid id)
        {
            return !oDocumentosCompras.Any(oCab => this.Contar(oCab, "IdTercero = @Id", new Dictionary<string, object> { { "Id", id } }) > 0);
        }

        /// <summary>
        /// Deletes the party with its customer, supplier, worker, bank and price rows; returns the
        /// number of parties deleted.
        /// </summary>
        public int DeleteRegistro(Guid Id)
        {
            foreach (Tabla oTabla in new[] { oClientes, oProveedores, oTrabajadores, oCuentasTercero, oPreciosTercero })
                oTabla.BorrarFilas(Id);
            return Borrar(Id);
        }

        /// <summary>
        /// The next free ledger account of the company for a new party, after those its parties
        /// hold: the chart of accounts group of the party (430 customers "CLI", 465 workers "TRA",
        /// 410 creditors "ACR", 400 other suppliers), then a sequence number, ten digits in all.
        /// </summary>
        public string ObtenerCtaContable(string codeTipoTercero, string codeTipoProveedor = "PRO")
        {
            string prefijo;
            switch (codeTipoTercero)
            {
                case "CLI": prefijo = "430"; break;
                case "TRA": prefijo = "465"; break;
                default: prefijo = codeTipoProveedor == "ACR" ? "410" : "400"; break;
            }
            SqlParams.Add("Prefijo", prefijo + "%");
            DataTable res = SqlSelect(oNameTable, "select CodeCtaContable from TTERCERO" + Where("", "CodeCtaContable like @Prefijo"));
            long ultima = long.Parse(prefijo.PadRight(10, '0'));
            foreach (DataRow fila in res.Rows)
                if (fila[0].ToString().Length == 10 && long.TryParse(fila[0].ToString(), out long cta))
                    ultima = Math.Max(ultima, cta);
            return (ultima + 1).ToString();
        }

        #region Precios

        /// <summary>
        /// The party's own article prices: id (hidden), article, name, price and discount; the
        /// report gives the amounts as text.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewPrecios(string eCodeTercero, bool oReport = false)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodeTercero));
            string oCampos = oReport
                ? "P.CodeArticulo Articulo, A.Name Nombre, FORMAT(CONVERT(DECIMAL(12,2),P.nPrecio),'N2') Precio, FORMAT(CONVERT(DECIMAL(12,2),P.DtoLinea),'N2') Dto"
                : "P.Id, P.CodeArticulo Articulo, A.Name Nombre, P.nPrecio Precio, P.DtoLinea Dto";
            return SqlSelect("TTercero_Precios", "select " + oCampos + " from TTercero_Precios P LEFT JOIN TArticulos A ON A.Code = P.CodeArticulo" +
                                                 Where("P.", "P.IdTercero = @Id") + " order by P.CodeArticulo");
        }

        /// <summary>
        /// The party's prices for printing, each row with the party's tax id and name.
        /// </summary>
        public DataTable Select_Lista_RegistroPrecios_Report(string eCodTercero)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodTercero));
            return SqlSelect("TTercero_Precios", @"
                select T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Cliente, P.CodeArticulo Articulo, A.Name Nombre,
                       FORMAT(CONVERT(DECIMAL(12,2),P.nPrecio),'N2') Precio, FORMAT(CONVERT(DECIMAL(12,2),P.DtoLinea),'N2') Dto
                from TTercero_Precios P INNER JOIN TTERCERO T ON T.Id = P.IdTercero
                     LEFT JOIN TArticulos A ON A.Code = P.CodeArticulo" + Where("P.", "P.IdTercero = @Id") + " order by P.CodeArticulo");
        }

        public DataTable Select_NewRow_RegistroPrecios(Guid eCodeTercero)
        {
            return oPrecios.NuevaFila("IdTercero", eCodeTercero);
        }

        public DataTable Select_Id_RegistroPrecios(Guid eID)
        {
            return oPrecios.Filas(eID);
        }

        public int Delete_RegistroPrecios(Guid id)
        {
            return oPrecios.BorrarFilas(id);
        }

        #endregion

        #region CuentasBancarias

        /// <summary>
        /// The party's bank accounts: id (hidden), bank, IBAN, SWIFT and whether it is the default.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewCuentasBancarias(string eCodeTercero)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodeTercero));
            return SqlSelect("TTercero_CtasBancarias", "select C.Id, C.Name Banco, C.IBAN, C.Cod_SWIFT SWIFT, C.IsDefault [Por defecto] from TTercero_CtasBancarias C" +
                                                       Where("C.", "C.TTerceroCode = @Id") + " order by C.Name");
        }

        public DataTable Select_Id_RegistroCuentasBancarias(Guid eID)
        {
            return oCuentas.Filas(eID);
        }

        public DataTable Select_NewRow_RegistroCuentasBancarias(Guid Id)
        {
            return oCuentas.NuevaFila("TTerceroCode", Id);
        }

        public int Delete_RegistroCuentasBancarias(Guid id)
        {
            return oCuentas.BorrarFilas(id);
        }

        #endregion

        #region Fichas

        /// <summary>
        /// The customer's card: the party with its customer data and payment method.
        /// </summary>
        public DataTable Select_Id_ClientesFicha(Guid eID)
        {
            return Select_Ficha("TTercero_Clientes", eID);
        }

        /// <summary>
        /// The supplier's card: the party with its supplier data and payment method.
        /// </summary>
        public DataTable Select_Id_ProveedoresFicha(Guid eID)
        {
            return Select_Ficha("TTercero_Proveedores", eID);
        }

        private DataTable Select_Ficha(string oTabla, Guid eID)
        {
            SqlParams.Add("Id", eID);
            return SqlSelect(oNameTable, @"
                select T.DNI_CIF, T.Name, T.Apellidos, T.Direccion, T.CodPostal, T.Poblation, T.Province, T.CodePais,
                       T.Telefono1, T.Telefono2, T.Movil, T.Email, T.Web, T.CodeCtaContable, T.FechaAlta,
                       S.CodeFPago, ISNULL(F.Name, S.DescFPago) FPago, S.CodePortes, S.DtoPP, S.DtoLinea, S.lExtranjero, S.lReqEquivalencia, S.Obs
                from TTERCERO T LEFT JOIN " + oTabla + @" S ON S.IdTercero = T.Id
                     LEFT JOIN TFPago F ON F.Code = S.CodeFPago" + Where("T.", "T.Id = @Id"));
        }

        #endregion

        #endregion
    }
}
