using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Ticket printers: table Mae_Impresoras_Tickets, keyed by IdPrinter, shown by PrinterName.
    /// </summary>
    public class TMaeImpresorasTicketsRepository : MaestroRepository, IMaeImpresorasTicketsRepository
    {
        public TMaeImpresorasTicketsRepository() : base("Mae_Impresoras_Tickets", "PrinterName", new[] { "IdPrinter" })
        {
        }

        /// <summary>
        /// The printers marked as default.
        /// </summary>
        public DataTable Select_Lista_RegistrosDefault()
        {
            return SqlSelect(oNameTable, "SELECT * FROM " + oNameTable + Where("", "DefaultPrinter = 1") + " ORDER BY IdPrinter");
        }
    }
}
