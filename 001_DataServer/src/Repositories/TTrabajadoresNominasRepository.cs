using System;
using System.Data;
using Common.Cache;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Payrolls: table TTrabajadoresNominas, keyed by a Guid, one row a worker (a TTercero) and
    /// month. The year and month given to the constructor limit Select_Lista_Registros and go
    /// into new rows; empty ones mean all.
    /// </summary>
    public class TTrabajadoresNominasRepository : MaestroRepository, ITTrabajadoresNominasRepository
    {
        private readonly string oAno;
        private readonly string oMes;

        public TTrabajadoresNominasRepository(string nAno, string nMes) : base("TTrabajadoresNominas", "IdTrabajador", new[] { "Id" })
        {
            oAno = nAno;
            oMes = nMes;
        }

        protected override string[] FiltroFijo()
        {
            return new[] { Condicion("Ano", oAno), Condicion("Mes", oMes) };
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
            if (!string.IsNullOrEmpty(oMes))
                row["Mes"] = oMes;
        }

        public string nombreUsuario()
        {
            return UserLoginCache.UserName;
        }

        /// <summary>
        /// The payrolls of year nAno and month nMes (either empty: all), with the worker's name.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nAno, string nMes, bool oReport = false)
        {
            return SqlSelect(oNameTable, @"
                SELECT T.Id, ISNULL(TE.Name,'') + ' ' + ISNULL(TE.Apellidos,'') Trabajador, T.Ano, T.Mes,
                       T.SalarioBruto, T.CuotaSeguridadSocial, T.RetencionIRPF, T.SalarioNeto
                FROM TTrabajadoresNominas T
                     LEFT JOIN TTercero TE ON TE.Id = T.IdTrabajador" +
                Where("T.", Condicion("Ano", nAno, "T."), Condicion("Mes", nMes, "T.")) + @"
                ORDER BY T.Ano, T.Mes, Trabajador");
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
