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
    public class TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository : MaestroRepository, ITCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository
    {
        #region constructor

        public TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository() : base("TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO", "CodeGrupoRegistroGenerico")
        {
        }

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
                     LEFT JOIN TCON_GRUPO_REG_NEG_GENERICO_PRODUCTO P ON P.Code = C.CodeGrupoRegistroGenericoProducto" +
                Where("C.", "C.IsActive = 1", string.IsNullOrWhiteSpace(Filtro) ? null : "(" + Filtro + ")") + " order by C.Code");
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

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select C.Code Codigo, C.CodeGrupoRegistroGenerico [Grupo Negocio], C.CodeGrupoRegistroGenericoProducto [Grupo Producto],
                                                  C.CodeCtaVentas [Cta. Ventas], C.CodeCtaCompras [Cta. Compras]
                                           from TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO C" + Where("C.") + " order by C.Code");
        }

        #endregion
    }
}
