using GestionGarleniaApi.Models.Entities;
using System;
using System.Data;

namespace DataServer.Interfaces
{
    /// <summary>
    /// The payroll entity comes from the GestionGarleniaApi models namespace, not
    /// DataServer.Entities.
    /// </summary>
    public interface ITTrabajadoresNominasRepository : IGenericSqlBaseGUIDRepository<TTrabajadoresNominas>
    {
        /// <summary>
        /// Year and month are passed as strings and filter the payroll list to one period.
        /// </summary>
        DataTable Select_Lista_RegistrosView(string nAno, string nMes, bool oReport = false);
        int Delete_Registro(Guid id);
    }
}
