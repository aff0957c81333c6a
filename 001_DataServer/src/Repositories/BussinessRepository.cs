using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The companies (Business, keyed by Id, the company code every BussinessCode holds) and the
    /// licence each one holds (Business_Licencias).
    /// </summary>
    public class BussinessRepository : MaestroRepository, IBussinessRepository
    {
        #region constructor

        public BussinessRepository() : base("Business", "Name", new[] { "Id" }, false)
        {
        }

        #endregion

        #region metodos

        /// <summary>
        /// Stores cLicencia as the licence of the session's company; returns the rows written.
        /// </summary>
        public int UpdateLicencia(string cLicencia)
        {
            var valores = new Dictionary<string, object>
            {
                { "Emp", Common.Cache.UserLoginCache.codEmpresa ?? "" }, { "Licencia", cLicencia ?? "" },
                { "User", Common.Cache.UserLoginCache.UserName ?? "" }, { "Fecha", DateTime.Now }
            };
            if (this.Actualizar("Business_Licencias", "Licencia = @Licencia, ModifyUser = @User, ModifyDate = @Fecha", "BussinessCode = @Emp", valores))
                return 1;
            foreach (var v in valores)
                SqlParams.Add(v.Key, v.Value);
            return SqlSelect("Business_Licencias", @"insert into Business_Licencias (BussinessCode, Licencia, ModifyUser, ModifyDate)
                                                    values (@Emp, @Licencia, @User, @Fecha)") == null ? 0 : 1;
        }

        #endregion
    }
}
