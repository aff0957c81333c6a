using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Sales families (TFamilias_Ventas, keyed by Code) and their subfamilies
    /// (TFamilias_Ventas_Subfamilia), which name their family in TFamilias_VentasCode.
    /// </summary>
    public class TFamiliasVentasRepository : MaestroRepository, ITFamiliasVentasRepository
    {
        #region atributes
        private readonly Tabla oSubFamilias = new Tabla("TFamilias_Ventas_Subfamilia", true, "Code");
        private readonly Tabla oSubFamiliasFamilia = new Tabla("TFamilias_Ventas_Subfamilia", true, "TFamilias_VentasCode", "Code");
        #endregion

        #region constructor

        public TFamiliasVentasRepository() : base("TFamilias_Ventas")
        {
        }

        #endregion

        #region metodos

        public DataTable CargarCombo()
        {
            return Combo();
        }

        /// <summary>
        /// Value and Display of the subfamilies of the family eCode.
        /// </summary>
        public DataTable CargarComboSub(string eCode)
        {
            SqlParams.Add("Familia", eCode ?? "");
            return SqlSelect("TFamilias_Ventas_Subfamilia", "select Code Value, Name Display from TFamilias_Ventas_Subfamilia" +
                                                            Where("", "TFamilias_VentasCode = @Familia") + " order by Code");
        }

        /// <summary>
        /// Each family with its subfamilies (a family without any shows once, with no subfamily).
        /// </summary>
        public DataTable Select_Lista_RegistrosViewSubFamilias(bool oReport = false)
        {
            return SqlSelect("TFamilias_Ventas_Subfamilia", @"
                select F.Code Familia, F.Name [Nombre Familia], S.Code SubFamilia, S.Name [Nombre SubFamilia], S.CodeProyecto Proyecto
                from TFamilias_Ventas F LEFT JOIN TFamilias_Ventas_Subfamilia S ON S.TFamilias_VentasCode = F.Code" + Where("F.") + @"
                order by F.Code, S.Code");
        }

        /// <summary>
        /// The subfamilies of the family eCodeFamilia.
        /// </summary>
        public DataTable Select_Lista_RegistrosSubFamilia(string eCodeFamilia)
        {
            return oSubFamiliasFamilia.Filas(eCodeFamilia ?? "");
        }

        public DataTable Select_Id_RegistroSubFamilia(string eCode)
        {
            return oSubFamilias.Filas(eCode ?? "");
        }

        /// <summary>
        /// A new subfamily of the family eCodeFamilia.
        /// </summary>
        public DataTable Select_NewRow_RegistroSubFamilias(string eCodeFamilia)
        {
            DataTable dt = oSubFamilias.Select_NewRow_Registro();
            dt.Rows[0]["TFamilias_VentasCode"] = eCodeFamilia;
            return dt;
        }

        public int Delete_RegistroSubFamilia(string eCodeSubFamilia)
        {
            return oSubFamilias.BorrarFilas(eCodeSubFamilia ?? "");
        }

        #endregion
    }
}
