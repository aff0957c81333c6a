using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The application modules (Module, keyed by Id).
    /// </summary>
    public class ModuleRepository : SqlBase, IModulesRepository
    {
        #region atributes
        private string oNameTable = "Module";
        private string nameKey = "Id";
        #endregion

        #region metodos

        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select Id Value, Name Display from " + oNameTable + " where IsActive = 1 order by Name");
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Id");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select M.Id Codigo, M.Name Nombre, M.Description Descripcion from " + oNameTable + " M order by M.Id");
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
