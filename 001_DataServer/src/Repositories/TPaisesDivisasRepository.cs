using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Country currencies: table TPaisesDivisas, keyed by CodePais, shown by NamePais.
    /// </summary>
    public class TPaisesDivisasRepository : MaestroRepository, ITPaisesDivisasRepository
    {
        public TPaisesDivisasRepository() : base("TPaisesDivisas", "NamePais", new[] { "CodePais" })
        {
        }

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "SELECT CodePais, NamePais, CodeDivisa, NameDivisa FROM " + oNameTable + Where("") + " ORDER BY CodePais");
        }

        /// <summary>
        /// The currencies of one country: "Value" the currency code, "Display" its name.
        /// </summary>
        public DataTable CargarCombo(string codePais)
        {
            return SqlSelect(oNameTable, "SELECT CodeDivisa Value, NameDivisa Display FROM " + oNameTable +
                                         Where("", Condicion("CodePais", codePais)) + " ORDER BY CodeDivisa");
        }
    }
}
