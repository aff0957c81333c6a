using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The ledger accounts set up for each pair of business and product posting groups
    /// (TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO, keyed by Code). A document's
    /// CodeGrupoRegistroNegocioGenerico names one of these rows.
    /// </summary>
    public class TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository : SqlBase, ITCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository
    {
        #region atributes
        private string oNameTable = "TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO";
        private string nameKey = "Code";
        #endregion

        #region metodos

        /// <summary>
        /// Value (Code) and Display (the names of both posting groups) of the active rows; Filtro,
        /// when given, is a further condition on the row (alias C), written by the caller.
        /// </summary>
        public DataTable CargarCombo(string Filtro)
        {
            return SqlSelect(oNameTable, @"
                select C.Code Value, ISNULL(G.Name, C.CodeGrupoRegistroGenerico) + ' - ' + ISNULL(P.Name, C.CodeGrupoRegistroGenericoProducto) Display
                from TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO C
                     LEFT JOIN TCON_GRUPO_REG_NEG_GENERICO G ON G.Code = C.CodeGrupoRegistroGenerico
                     LEFT JOIN TCON_GRUPO_REG_NEG_GENERICO_PRODUCTO P ON P.Code = C.CodeGrupoRegistroGenericoProducto
                where C.IsActive = 1 " + (string.IsNullOrWhiteSpace(Filtro) ? "" : " and (" + Filtro + ")") + @"
                order by C.Code");
        }

        /// <summary>
        /// The rows with a sales account.
        /// </summary>
        public DataTable CargarComboVentas()
        {
            return CargarCombo("C.CodeCtaVentas <> ''");
        }

        /// <summary>
        /// The rows with a purchases account.
        /// </summary>
        public DataTable CargarComboCompras()
        {
            return CargarCombo("C.CodeCtaCompras <> ''");
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Code");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select C.Code Codigo, C.CodeGrupoRegistroGenerico [Grupo Negocio], C.CodeGrupoRegistroGenericoProducto [Grupo Producto],
                                                  C.CodeCtaVentas [Cta. Ventas], C.CodeCtaCompras [Cta. Compras]
                                           from " + oNameTable + " C order by C.Code");
        }

        public DataTable Select_Id_Registro(string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        public DataTable Select_NewRow_Registro()
        {
            return this.NuevaFila(oNameTable, nameKey);
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        #endregion
    }
}
