using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Fiscal years (entity TEjercicio, table TEjercicios): Code is the two-digit key ("25") and
    /// Name the year the documents carry in EjercicioCode ("2025"); IsBlocked closes a year.
    /// </summary>
    public class TEjercicioRepository : MaestroRepository, ITEjercicioRepository
    {
        #region constructor

        public TEjercicioRepository() : base("TEjercicios")
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "Name";
        }

        /// <summary>
        /// Value and Display are both the year, oldest first.
        /// </summary>
        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select Name Value, Name Display from " + oNameTable + Where("", "IsActive = 1") + " order by Name");
        }

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select Code Codigo, Name Ejercicio, IsBlocked Bloqueado from " + oNameTable + Where("") + " order by Name");
        }

        /// <summary>
        /// True when the year named oEjercicioName ("2025") exists and is blocked.
        /// </summary>
        public bool Isblocked(string oEjercicioName)
        {
            SqlParams.Add("Name", oEjercicioName ?? "");
            DataTable res = SqlSelect(oNameTable, "select IsBlocked from " + oNameTable + Where("", "Name = @Name"));
            return res != null && res.Rows.Count > 0 && Convert.ToBoolean(res.Rows[0][0]);
        }

        /// <summary>
        /// Adds the open fiscal year oEjercicioCode ("25") named oYear ("2025"); false when the year
        /// exists or the write fails.
        /// </summary>
        public bool GenerateEjercicio(string oEjercicioCode, string oYear)
        {
            if (Select_Id_Registro(oEjercicioCode).Rows.Count > 0)
                return false;
            DataTable res = Select_NewRow_Registro();
            res.Rows[0]["Code"] = oEjercicioCode;
            res.Rows[0]["Name"] = oYear;
            res.Rows[0]["IsBlocked"] = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(res);
            try
            {
                return SqlWrite(ds, true);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"GenerateEjercicio {oEjercicioCode}: {ex.Message}");
                return false;
            }
        }

        #endregion
    }
}
