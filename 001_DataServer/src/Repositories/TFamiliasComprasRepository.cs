using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Purchase families: table TFamilias_Compras, keyed by Code, shown by Name. Their detail is
    /// the price list rows of TFamilias_Compras_Tarifas.
    /// </summary>
    public class TFamiliasComprasRepository : MaestroRepository, ITFamiliasComprasRepository
    {
        public TFamiliasComprasRepository() : base("TFamilias_Compras")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }

        /// <summary>
        /// The price lists of family Code, with each list's name and the calculation it applies.
        /// </summary>
        public DataTable Select_Lista_FCDETALLE(string Code)
        {
            SqlParams.Add("Code", Code);
            ParametrosTenant();
            return SqlSelect("TFamilias_Compras_Tarifas", @"
                SELECT FT.TTarifasCode, TA.Name, FT.FactorCalculo, FT.TipoCalculoTarifa, FT.TipoCalculoSobre
                FROM TFamilias_Compras_Tarifas FT
                     LEFT JOIN TTarifas TA ON TA.Code = FT.TTarifasCode
                          AND TA.ApplicationCode = @ApplicationCode AND TA.BussinessCode = @BussinessCode
                WHERE FT.TFamilias_ComprasCode = @Code
                ORDER BY FT.TTarifasCode");
        }
    }
}
