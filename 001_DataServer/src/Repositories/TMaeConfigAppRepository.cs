using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The application settings of each company (Mae_Config_App, keyed by IdConfigApp) and the
    /// Verifactu service settings of each environment (Mae_Verifactu).
    /// </summary>
    public class TMaeConfigAppRepository : MaestroRepository, ITMaeConfigAppRepository
    {
        #region constructor

        public TMaeConfigAppRepository() : base("Mae_Config_App", "AppName", new[] { "IdConfigApp" })
        {
        }

        #endregion

        #region metodos

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select C.IdConfigApp Codigo, C.AppName Nombre, C.DefaultEjercicio Ejercicio,
                                                  C.DefaultDelegacion Delegacion, C.DefaultAlmacen Almacen
                                           from Mae_Config_App C" + Where("C.") + " order by C.IdConfigApp");
        }

        /// <summary>
        /// The settings row of the company eID in the session's application.
        /// </summary>
        public DataTable ObtenerConfigApp(string eID)
        {
            SqlParams.Add("App", Common.Cache.UserLoginCache.CodeApplication);
            SqlParams.Add("Emp", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where ApplicationCode = @App and BussinessCode = @Emp");
            if (res != null)
                SetPrimaryKey(res, nameKeys);
            return res;
        }

        /// <summary>
        /// Makes oEjercicio ("2025") the default fiscal year of the session's company; false when
        /// the company has no settings row.
        /// </summary>
        public bool SetDefaultEjercicio(string oEjercicio)
        {
            return this.Actualizar(oNameTable, "DefaultEjercicio = @Ejercicio, ModifyUser = @User, ModifyDate = @Fecha",
                "ApplicationCode = @App and BussinessCode = @Emp",
                new Dictionary<string, object>
                {
                    { "Ejercicio", oEjercicio }, { "User", Common.Cache.UserLoginCache.UserName }, { "Fecha", System.DateTime.Now },
                    { "App", Common.Cache.UserLoginCache.CodeApplication }, { "Emp", Common.Cache.UserLoginCache.codEmpresa }
                });
        }

        /// <summary>
        /// Value and Display of the Verifactu environments (TEST, PROD...) set up for the company.
        /// </summary>
        public DataTable CargarComboEntornosVerifactu()
        {
            return SqlSelect("Mae_Verifactu", "select distinct V.Entorno Value, V.Entorno Display from Mae_Verifactu V" +
                                              Where("V.", "V.IsActive = 1") + " order by V.Entorno");
        }

        /// <summary>
        /// The company's Verifactu settings (server, port, service key) for the environment.
        /// </summary>
        public DataTable ObtenerVerifactuEntorno(string eEntorno)
        {
            SqlParams.Add("Entorno", eEntorno ?? "");
            return SqlSelect("Mae_Verifactu", "select * from Mae_Verifactu V" + Where("V.", "V.Entorno = @Entorno"));
        }

        #endregion
    }
}
