using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The companies (Business, keyed by Id, the company code of every BussinessCode) and the
    /// licence each one holds (Business_Licencias).
    /// </summary>
    public class BussinessRepository : SqlBase, IBussinessRepository
    {
        #region atributes
        private string oNameTable = "Business";
        private string nameKey = "Id";
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Id");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select B.Id Codigo, B.Name Nombre, B.Description Descripcion from " + oNameTable + " B order by B.Id");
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
