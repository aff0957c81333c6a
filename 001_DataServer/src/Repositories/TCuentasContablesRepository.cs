using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The ledger accounts (TCON_CUENTAS_CONTABLES, keyed by Code; the account number is
    /// Code_Cuenta).
    /// </summary>
    public class TCuentasContablesRepository : SqlBase, ITCuentasContablesRepository
    {
        #region atributes
        private string oNameTable = "TCON_CUENTAS_CONTABLES";
        private string nameKey = "Code";
        #endregion

        #region metodos

        /// <summary>
        /// Value (Code) and Display (number and name) of the active accounts; oFiltro, when given,
        /// is a further condition on the account, written by the caller.
        /// </summary>
        public DataTable CargarCombo(string oFiltro = "")
        {
            return SqlSelect(oNameTable, "select Code Value, Code_Cuenta + ' - ' + Name Display from " + oNameTable + " where IsActive = 1 " +
                                         (string.IsNullOrWhiteSpace(oFiltro) ? "" : " and (" + oFiltro + ")") + " order by Code_Cuenta");
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Code_Cuenta");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select C.Code, C.Code_Cuenta Cuenta, C.Name Nombre, C.CodeGrupo Grupo, C.CodeSubGrupo SubGrupo from " +
                                         oNameTable + " C order by C.Code_Cuenta");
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
