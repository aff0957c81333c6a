using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The ledger accounts (TCON_CUENTAS_CONTABLES, keyed by Code; the account number is
    /// Code_Cuenta), in account number order.
    /// </summary>
    public class TCuentasContablesRepository : MaestroRepository, ITCuentasContablesRepository
    {
        #region constructor

        public TCuentasContablesRepository() : base("TCON_CUENTAS_CONTABLES")
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "Code_Cuenta";
        }

        /// <summary>
        /// Value (Code) and Display (number and name) of the active accounts; oFiltro, when given,
        /// is a further condition on the account, written by the caller.
        /// </summary>
        public DataTable CargarCombo(string oFiltro = "")
        {
            return SqlSelect(oNameTable, "select Code Value, Code_Cuenta + ' - ' + Name Display from TCON_CUENTAS_CONTABLES" +
                                         Where("", "IsActive = 1", string.IsNullOrWhiteSpace(oFiltro) ? null : "(" + oFiltro + ")") + " order by Code_Cuenta");
        }

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select C.Code, C.Code_Cuenta Cuenta, C.Name Nombre, C.CodeGrupo Grupo, C.CodeSubGrupo SubGrupo from TCON_CUENTAS_CONTABLES C" +
                                         Where("C.") + " order by C.Code_Cuenta");
        }

        #endregion
    }
}
