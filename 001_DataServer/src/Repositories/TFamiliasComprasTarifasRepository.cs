using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Price list rules of the purchase families: table TFamilias_Compras_Tarifas, keyed by the
    /// pair family code and price list code. The table has no tenant columns; the names joined in
    /// from TFamilias_Compras and TTarifas are the logged-in company's.
    /// </summary>
    public class TFamiliasComprasTarifasRepository : MaestroRepository, ITFamiliasComprasTarifasRepository
    {
        private const string oJoins = @"
                FROM TFamilias_Compras_Tarifas FT
                     LEFT JOIN TFamilias_Compras FC ON FC.Code = FT.TFamilias_ComprasCode
                          AND FC.ApplicationCode = @ApplicationCode AND FC.BussinessCode = @BussinessCode
                     LEFT JOIN TTarifas TA ON TA.Code = FT.TTarifasCode
                          AND TA.ApplicationCode = @ApplicationCode AND TA.BussinessCode = @BussinessCode";

        public TFamiliasComprasTarifasRepository()
            : base("TFamilias_Compras_Tarifas", "TTarifasCode", new[] { "TFamilias_ComprasCode", "TTarifasCode" }, false)
        {
        }

        protected override void ValoresNuevaFila(DataRow row)
        {
            row["FactorCalculo"] = 1m;
        }

        /// <summary>
        /// The rule of price list tarId for purchase family FamId (Select_Id_Registro(eID) gives all
        /// the rules of family eID).
        /// </summary>
        public DataTable Select_Id_Registro(string tarId, string FamId)
        {
            SqlParams.Add("TTarifasCode", tarId);
            SqlParams.Add("TFamilias_ComprasCode", FamId);
            DataTable dt = SqlSelect(oNameTable, "SELECT * FROM " + oNameTable +
                                                 " WHERE TTarifasCode = @TTarifasCode AND TFamilias_ComprasCode = @TFamilias_ComprasCode");
            if (dt != null)
                SetPrimaryKey(dt, nameKeys);
            return dt;
        }

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            ParametrosTenant();
            return SqlSelect(oNameTable, @"
                SELECT FT.TFamilias_ComprasCode, FC.Name NameFamilia, FT.TTarifasCode, TA.Name NameTarifa,
                       FT.FactorCalculo, FT.TipoCalculoTarifa, FT.TipoCalculoSobre" + oJoins + @"
                ORDER BY FT.TFamilias_ComprasCode, FT.TTarifasCode");
        }

        /// <summary>
        /// The price lists that have a family rule: "Value" the list code, "Display" its name.
        /// </summary>
        public DataTable CargarCombo()
        {
            ParametrosTenant();
            return SqlSelect(oNameTable, "SELECT DISTINCT FT.TTarifasCode Value, TA.Name Display" + oJoins + " ORDER BY Value");
        }
    }
}
