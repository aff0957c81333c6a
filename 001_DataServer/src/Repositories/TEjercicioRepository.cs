using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Fiscal years: Code is the two-digit key ("25") and Name the year the documents carry in
    /// EjercicioCode ("2025"); IsBlocked closes a year to new documents.
    /// </summary>
    public class TEjercicioRepository : SqlBase, ITEjercicioRepository
    {
        #region atributes
        private string oNameTable = "TEjercicios";
        private string nameKey = "Code";
        #endregion

        #region metodos

        /// <summary>
        /// Value and Display are both the year, oldest first.
        /// </summary>
        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select Name Value, Name Display from " + oNameTable + " where IsActive = 1 order by Name");
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Name");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select Code Codigo, Name Ejercicio, IsBlocked Bloqueado from " + oNameTable + " order by Name");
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
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            res.Rows[0]["IsBlocked"] = false;
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        /// <summary>
        /// True when the year named oEjercicioName ("2025") exists and is blocked.
        /// </summary>
        public bool Isblocked(string oEjercicioName)
        {
            SqlParams.Add("Name", oEjercicioName ?? "");
            DataTable res = SqlSelect(oNameTable, "select IsBlocked from " + oNameTable + " where Name = @Name");
            return res != null && res.Rows.Count > 0 && Convert.ToBoolean(res.Rows[0][0]);
        }

        /// <summary>
        /// Adds the open fiscal year oEjercicioCode ("25") named oYear ("2025"); false when a year
        /// with that code exists or the write fails.
        /// </summary>
        public bool GenerateEjercicio(string oEjercicioCode, string oYear)
        {
            if (Select_Id_Registro(oEjercicioCode).Rows.Count > 0)
                return false;
            DataTable res = Select_NewRow_Registro();
            res.Rows[0]["Code"] = oEjercicioCode;
            res.Rows[0]["Name"] = oYear;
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
