using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Sales families (TFamilias_Ventas) and their subfamilies (TFamilias_Ventas_Subfamilia), which
    /// name their family in TFamilias_VentasCode.
    /// </summary>
    public class TFamiliasVentasRepository : SqlBase, ITFamiliasVentasRepository
    {
        #region atributes
        private string oNameTable = "TFamilias_Ventas";
        private string oNameTableSub = "TFamilias_Ventas_Subfamilia";
        private string nameKey = "Code";
        #endregion

        #region metodos

        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select Code Value, Name Display from " + oNameTable + " where IsActive = 1 order by Name");
        }

        /// <summary>
        /// Value and Display of the subfamilies of the family eCode.
        /// </summary>
        public DataTable CargarComboSub(string eCode)
        {
            SqlParams.Add("Familia", eCode ?? "");
            return SqlSelect(oNameTableSub, "select Code Value, Name Display from " + oNameTableSub +
                                            " where TFamilias_VentasCode = @Familia and IsActive = 1 order by Name");
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Code");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select F.Code Codigo, F.Name Nombre from " + oNameTable + " F order by F.Code");
        }

        /// <summary>
        /// Each family with its subfamilies (a family without any shows once, with no subfamily).
        /// </summary>
        public DataTable Select_Lista_RegistrosViewSubFamilias(bool oReport = false)
        {
            return SqlSelect(oNameTableSub, @"
                select F.Code Familia, F.Name [Nombre Familia], S.Code SubFamilia, S.Name [Nombre SubFamilia], S.CodeProyecto Proyecto
                from TFamilias_Ventas F LEFT JOIN TFamilias_Ventas_Subfamilia S ON S.TFamilias_VentasCode = F.Code
                order by F.Code, S.Code");
        }

        public DataTable Select_Lista_RegistrosSubFamilia(string eCodeFamilia)
        {
            SqlParams.Add("Familia", eCodeFamilia ?? "");
            return SqlSelect(oNameTableSub, "select * from " + oNameTableSub + " where TFamilias_VentasCode = @Familia order by Code");
        }

        public DataTable Select_Id_Registro(string eID)
        {
            return Select_Id(oNameTable, eID);
        }

        public DataTable Select_Id_RegistroSubFamilia(string eCode)
        {
            return Select_Id(oNameTableSub, eCode);
        }

        private DataTable Select_Id(string oTabla, string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oTabla, "select * from " + oTabla + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        public DataTable Select_NewRow_Registro()
        {
            return this.NuevaFila(oNameTable, nameKey);
        }

        /// <summary>
        /// A new subfamily of the family eCodeFamilia.
        /// </summary>
        public DataTable Select_NewRow_RegistroSubFamilias(string eCodeFamilia)
        {
            DataTable res = this.NuevaFila(oNameTableSub, nameKey);
            res.Rows[0]["TFamilias_VentasCode"] = eCodeFamilia;
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        public int Delete_RegistroSubFamilia(string eCodeSubFamilia)
        {
            return this.Borrar(oNameTableSub, nameKey + " = @Id", new Dictionary<string, object> { { "Id", eCodeSubFamilia ?? "" } });
        }

        #endregion
    }
}
