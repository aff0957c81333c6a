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
    public class TMaeConfigAppRepository : SqlBase, ITMaeConfigAppRepository
    {
        #region atributes
        private string oNameTable = "Mae_Config_App";
        private string nameKey = "IdConfigApp";
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by IdConfigApp");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select C.IdConfigApp Codigo, C.AppName Nombre, C.BussinessCode Empresa,
                                                  C.DefaultEjercicio Ejercicio, C.DefaultDelegacion Delegacion, C.DefaultAlmacen Almacen
                                           from Mae_Config_App C order by C.IdConfigApp");
        }

        public DataTable Select_Id_Registro(string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// The settings row of the company eID in the session's application.
        /// </summary>
        public DataTable ObtenerConfigApp(string eID)
        {
            SqlParams.Add("App", Common.Cache.UserLoginCache.CodeApplication);
            SqlParams.Add("Emp", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where ApplicationCode = @App and BussinessCode = @Emp");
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
            string tenant = this.Tenant("V");
            return SqlSelect("Mae_Verifactu", "select distinct V.Entorno Value, V.Entorno Display from Mae_Verifactu V where V.IsActive = 1 " + tenant + " order by V.Entorno");
        }

        /// <summary>
        /// The company's Verifactu settings (server, port, service key) for the environment.
        /// </summary>
        public DataTable ObtenerVerifactuEntorno(string eEntorno)
        {
            SqlParams.Add("Entorno", eEntorno ?? "");
            string tenant = this.Tenant("V");
            return SqlSelect("Mae_Verifactu", "select * from Mae_Verifactu V where V.Entorno = @Entorno " + tenant);
        }

        #endregion
    }
}
