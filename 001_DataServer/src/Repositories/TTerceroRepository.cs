using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Third parties (entity TTercero, table TTERCERO) of one type, with their customer, supplier and worker rows, bank
    /// accounts and customer prices, all tied to the party by its Guid.
    /// </summary>
    public class TTerceroRepository : SqlBase, ITTerceroRepository
    {
        #region atributes
        private string oNameTable = "TTERCERO";
        private string nameKey = "Id";
        private string oTipoTercero;

        /// <summary>
        /// The column of each sub-table that holds the party's Guid.
        /// </summary>
        private static readonly Dictionary<string, string> oTablasTercero = new Dictionary<string, string>
        {
            { "TTercero_Clientes", "IdTercero" }, { "TTercero_Proveedores", "IdTercero" }, { "TTercero_Trabajadores", "IdTercero" },
            { "TTercero_CtasBancarias", "TTerceroCode" }, { "TTercero_Precios", "IdTercero" }
        };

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
        /// type; an empty code lists every party.
        /// </summary>
        public TTerceroRepository(string oTipoTercero)
        {
            this.oTipoTercero = oTipoTercero ?? "";
        }

        #endregion

        #region metodos

        public string nombreUsuario()
        {
            return Common.Cache.UserLoginCache.UserName;
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Name");
        }

        private string FiltroTipo(string alias)
        {
            if (oTipoTercero == "") return "";
            SqlParams["Tipo"] = oTipoTercero;
            return " and " + alias + ".CodeTipoTercero = @Tipo ";
        }

        /// <summary>
        /// The parties of the type: id (hidden), tax id, name, address, phones, e-mail and account.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            string oCampos = oReport
                ? "T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Nombre, T.Direccion, T.CodPostal, T.Poblation Poblacion, T.Province Provincia, T.Telefono1 Telefono, T.Email"
                : "T.Id, T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Nombre, T.Poblation Poblacion, T.Telefono1 Telefono, T.Movil, T.Email, T.CodeCtaContable [Cta. Contable]";
            return SqlSelect(oNameTable, "select " + oCampos + " from TTERCERO T where 1 = 1 " + FiltroTipo("T") + " order by T.Name");
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return Select_Id(oNameTable, nameKey, eID);
        }

        /// <summary>
        /// The rows of the table whose column holds eID, keyed by Id for SqlWrite.
        /// </summary>
        private DataTable Select_Id(string oTabla, string oColumna, Guid eID)
        {
            SqlParams.Add("Id", eID);
            DataTable res = SqlSelect(oTabla, "select * from " + oTabla + " where " + oColumna + " = @Id");
            SetPrimaryKey(res, new string[] { "Id" });
            return res;
        }

        public DataTable Select_Id_RegistroCli(Guid eID)
        {
            return Select_Id("TTercero_Clientes", "IdTercero", eID);
        }

        public DataTable Select_Id_RegistroPro(Guid eID)
        {
            return Select_Id("TTercero_Proveedores", "IdTercero", eID);
        }

        public DataTable Select_Id_RegistroTrab(Guid eID)
        {
            return Select_Id("TTercero_Trabajadores", "IdTercero", eID);
        }

        /// <summary>
        /// A new party of this repository's type.
        /// </summary>
        public DataTable Select_NewRow_Registro()
        {
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            res.Rows[0]["CodeTipoTercero"] = oTipoTercero;
            return res;
        }

        /// <summary>
        /// A new row of the sub-table, with its own Guid, tied to the party Id.
        /// </summary>
        private DataTable Select_NewRow(string oTabla, Guid Id)
        {
            DataTable res = this.NuevaFila(oTabla, "Id");
            res.Rows[0][oTablasTercero[oTabla]] = Id;
            return res;
        }

        public DataTable Select_NewRow_RegistroCli(Guid Id)
        {
            return Select_NewRow("TTercero_Clientes", Id);
        }

        public DataTable Select_NewRow_RegistroPro(Guid Id)
        {
            return Select_NewRow("TTercero_Proveedores", Id);
        }

        public DataTable Select_NewRow_RegistroTrab(Guid Id)
        {
            return Select_NewRow("TTercero_Trabajadores", Id);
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
            SqlParams.Add("Id", SqlBaseTablas.Clave(eId ?? ""));
            return SqlSelect(oNameTable, "select T.* from TTERCERO T where T.DNI_CIF = @DNI and T.Id <> @Id and " +
                                         "exists (select 1 from " + oTabla + " S where S.IdTercero = T.Id)");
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
                string tenant = this.Tenant("T");
                decimal.TryParse(SqlSelect(oCab, "select SUM(T.nImporteTOTAL) from " + oCab + " T where T.IdTercero = @Id " + tenant).Valor(), out decimal importe);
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
            foreach (var oTabla in oTablasTercero)
                this.Borrar(oTabla.Key, oTabla.Value + " = @Id", new Dictionary<string, object> { { "Id", Id } });
            return this.Borrar(oNameTable, nameKey + " = @Id", new Dictionary<string, object> { { "Id", Id } });
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        /// <summary>
        /// The next free ledger account for a new party, after those already given: the chart of
        /// accounts group of the party (430 customers, 465 workers, 410 service creditors ("ACR"),
        /// 400 suppliers), followed by a sequence number, ten digits in all.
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
            DataTable res = SqlSelect(oNameTable, "select CodeCtaContable from TTERCERO where CodeCtaContable like @Prefijo");
            long ultima = long.Parse(prefijo.PadRight(10, '0'));
            foreach (DataRow fila in res.Rows)
                if (fila[0].ToString().Length == 10 && long.TryParse(fila[0].ToString(), out long cta))
                    ultima = Math.Max(ultima, cta);
            return (ultima + 1).ToString();
        }

        /// <summary>
        /// Value (the party's Guid) and Display (its full name) of the parties of the type.
        /// </summary>
        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select T.Id Value, T.Name + ' ' + ISNULL(T.Apellidos,'') Display from TTERCERO T where T.IsActive = 1 " +
                                         FiltroTipo("T") + " order by T.Name");
        }

        #region Precios

        /// <summary>
        /// The party's own article prices: id (hidden), article, name, price and discount.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewPrecios(string eCodeTercero, bool oReport = false)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodeTercero ?? ""));
            string oCampos = oReport
                ? "P.CodeArticulo Articulo, A.Name Nombre, FORMAT(CONVERT(DECIMAL(12,2),P.nPrecio),'N2') Precio, FORMAT(CONVERT(DECIMAL(12,2),P.DtoLinea),'N2') Dto"
                : "P.Id, P.CodeArticulo Articulo, A.Name Nombre, P.nPrecio Precio, P.DtoLinea Dto";
            return SqlSelect("TTercero_Precios", "select " + oCampos + @"
                from TTercero_Precios P LEFT JOIN TArticulos A ON A.Code = P.CodeArticulo
                where P.IdTercero = @Id order by P.CodeArticulo");
        }

        /// <summary>
        /// The party's prices for printing, each row with the party's tax id and name.
        /// </summary>
        public DataTable Select_Lista_RegistroPrecios_Report(string eCodTercero)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodTercero ?? ""));
            return SqlSelect("TTercero_Precios", @"
                select T.DNI_CIF [DNI/CIF], T.Name + ' ' + ISNULL(T.Apellidos,'') Cliente, P.CodeArticulo Articulo, A.Name Nombre,
                       FORMAT(CONVERT(DECIMAL(12,2),P.nPrecio),'N2') Precio, FORMAT(CONVERT(DECIMAL(12,2),P.DtoLinea),'N2') Dto
                from TTercero_Precios P INNER JOIN TTERCERO T ON T.Id = P.IdTercero
                     LEFT JOIN TArticulos A ON A.Code = P.CodeArticulo
                where P.IdTercero = @Id order by P.CodeArticulo");
        }

        public DataTable Select_NewRow_RegistroPrecios(Guid eCodeTercero)
        {
            return Select_NewRow("TTercero_Precios", eCodeTercero);
        }

        public DataTable Select_Id_RegistroPrecios(Guid eID)
        {
            return Select_Id("TTercero_Precios", "Id", eID);
        }

        public int Delete_RegistroPrecios(Guid id)
        {
            return this.Borrar("TTercero_Precios", "Id = @Id", new Dictionary<string, object> { { "Id", id } });
        }

        #endregion

        #region CuentasBancarias

        /// <summary>
        /// The party's bank accounts: id (hidden), bank, IBAN, SWIFT and whether it is the default.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewCuentasBancarias(string eCodeTercero)
        {
            SqlParams.Add("Id", SqlBaseTablas.Clave(eCodeTercero ?? ""));
            return SqlSelect("TTercero_CtasBancarias", @"
                select C.Id, C.Name Banco, C.IBAN, C.Cod_SWIFT SWIFT, C.IsDefault [Por defecto]
                from TTercero_CtasBancarias C where C.TTerceroCode = @Id order by C.Name");
        }

        public DataTable Select_Id_RegistroCuentasBancarias(Guid eID)
        {
            return Select_Id("TTercero_CtasBancarias", "Id", eID);
        }

        public DataTable Select_NewRow_RegistroCuentasBancarias(Guid Id)
        {
            return Select_NewRow("TTercero_CtasBancarias", Id);
        }

        public int Delete_RegistroCuentasBancarias(Guid id)
        {
            return this.Borrar("TTercero_CtasBancarias", "Id = @Id", new Dictionary<string, object> { { "Id", id } });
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
                     LEFT JOIN TFPago F ON F.Code = S.CodeFPago
                where T.Id = @Id");
        }

        #endregion

        #endregion
    }
}
