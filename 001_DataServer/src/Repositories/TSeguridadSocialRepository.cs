using System;
using System.Data;
using Common.Cache;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Social security payments: table TSeguridadSocial, keyed by a Guid, one row a month. The year
    /// given to the constructor limits the lists and the combo and goes into new rows.
    /// </summary>
    public class TSeguridadSocialRepository : MaestroRepository, ITSeguridadSocialRepository
    {
        private readonly string oAno;

        public TSeguridadSocialRepository(string nAno) : base("TSeguridadSocial", "Name", new[] { "Id" })
        {
            oAno = nAno;
        }

        protected override string[] FiltroFijo()
        {
            return new[] { Condicion("Ano", oAno) };
        }

        protected override string OrdenLista()
        {
            return "Ano, Mes";
        }

        protected override void ValoresNuevaFila(DataRow row)
        {
            row["Id"] = Guid.NewGuid();
            if (!string.IsNullOrEmpty(oAno))
                row["Ano"] = oAno;
        }

        public string nombreUsuario()
        {
            return UserLoginCache.UserName;
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }

        /// <summary>
        /// The payments of year nAno (all years when it is empty), by month.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nAno, bool oReport = false)
        {
            return SqlSelect(oNameTable, "SELECT Id, Ano, Mes, Name, Importe FROM " + oNameTable +
                                         Where("", Condicion("Ano", nAno)) + " ORDER BY Ano, Mes");
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return Registro(eID);
        }

        public int Delete_Registro(Guid id)
        {
            return Borrar(id);
        }
    }
}
