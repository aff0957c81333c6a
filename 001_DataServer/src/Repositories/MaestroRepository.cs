using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.Cache;

namespace DataServer.Repositories
{
    /// <summary>
    /// Shared body of the master-table repositories. The table is named as its entity; a row is
    /// found by its key columns; lists show the first key and a display column, ordered by the key;
    /// where the table has ApplicationCode and BussinessCode, only the rows of the logged-in
    /// application and company are read, and new rows get those two values.
    /// </summary>
    public abstract class MaestroRepository : SqlBase
    {
        #region atributes
        protected readonly string oNameTable;
        protected readonly string[] nameKeys;
        protected readonly string nameDisplay;
        private readonly bool boTenant;
        #endregion

        #region constructor
        protected MaestroRepository(string eNameTable, string eNameDisplay = "Name", string[] eNameKeys = null, bool eTenant = true)
        {
            oNameTable = eNameTable;
            nameDisplay = eNameDisplay;
            nameKeys = eNameKeys ?? new[] { "Code" };
            boTenant = eTenant;
        }
        #endregion

        #region filtros
        /// <summary>
        /// The fixed conditions of the rows this instance lists (a department, a year...), with
        /// their values added to SqlParams; none by default.
        /// </summary>
        protected virtual string[] FiltroFijo()
        {
            return new string[0];
        }

        /// <summary>
        /// The order of the lists and the combo: the key columns by default.
        /// </summary>
        protected virtual string OrdenLista()
        {
            return string.Join(", ", nameKeys);
        }

        /// <summary>
        /// "column = @column" with the value in SqlParams, or null when the value is empty, so an
        /// empty filter lists every row.
        /// </summary>
        protected string Condicion(string eColumn, string eValue, string alias = "")
        {
            if (string.IsNullOrEmpty(eValue))
                return null;
            SqlParams.Add(eColumn, eValue);
            return alias + eColumn + " = @" + eColumn;
        }

        /// <summary>
        /// Adds the logged-in application and company to SqlParams as @ApplicationCode and
        /// @BussinessCode.
        /// </summary>
        protected void ParametrosTenant()
        {
            SqlParams.Add("ApplicationCode", UserLoginCache.CodeApplication);
            SqlParams.Add("BussinessCode", UserLoginCache.codEmpresa);
        }

        /// <summary>
        /// The WHERE clause of the given conditions (null ones are skipped) plus the tenant filter,
        /// with columns prefixed by alias (e.g. "T.").
        /// </summary>
        protected string Where(string alias, params string[] condiciones)
        {
            List<string> partes = condiciones.Where(c => !string.IsNullOrEmpty(c)).ToList();
            if (boTenant)
            {
                ParametrosTenant();
                partes.Add(alias + "ApplicationCode = @ApplicationCode AND " + alias + "BussinessCode = @BussinessCode");
            }
            return partes.Count == 0 ? "" : " WHERE " + string.Join(" AND ", partes);
        }

        /// <summary>
        /// The key condition of a row, its values in SqlParams as @Key0, @Key1...
        /// </summary>
        private string CondicionClave(DataRow row)
        {
            return string.Join(" AND ", nameKeys.Select((k, i) =>
            {
                SqlParams.Add("Key" + i, row[k]);
                return k + " = @Key" + i;
            }));
        }
        #endregion

        #region Operaciones Básicas
        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "SELECT * FROM " + oNameTable + Where("", FiltroFijo()) +
                                         " ORDER BY " + OrdenLista());
        }

        /// <summary>
        /// First key and display column of the rows that match the conditions.
        /// </summary>
        protected DataTable Vista(params string[] condiciones)
        {
            return SqlSelect(oNameTable, "SELECT " + nameKeys[0] + ", " + nameDisplay + " FROM " + oNameTable +
                                         Where("", condiciones) + " ORDER BY " + OrdenLista());
        }

        /// <summary>
        /// The list screen and the report show the same columns: the code and the name.
        /// </summary>
        public virtual DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return Vista(FiltroFijo());
        }

        /// <summary>
        /// The pairs a combo binds: "Value" (the first key) and "Display" (the display column).
        /// </summary>
        protected DataTable Combo()
        {
            return SqlSelect(oNameTable, "SELECT " + nameKeys[0] + " Value, " + nameDisplay + " Display FROM " + oNameTable +
                                         Where("", FiltroFijo()) + " ORDER BY " + OrdenLista());
        }

        /// <summary>
        /// "first key = @Id" with eID in SqlParams.
        /// </summary>
        private string CondicionId(object eID)
        {
            SqlParams.Add("Id", eID);
            return nameKeys[0] + " = @Id";
        }

        /// <summary>
        /// The rows whose first key column is eID, with the key set so SqlWrite can update them.
        /// </summary>
        protected DataTable Registro(object eID)
        {
            DataTable dt = SqlSelect(oNameTable, "SELECT * FROM " + oNameTable + Where("", CondicionId(eID)));
            if (dt != null)
                SetPrimaryKey(dt, nameKeys);
            return dt;
        }

        public DataTable Select_Id_Registro(string eID)
        {
            return Registro(eID);
        }

        /// <summary>
        /// Values of a new row besides tenant, IsActive and the creation user and date.
        /// </summary>
        protected virtual void ValoresNuevaFila(DataRow row)
        {
        }

        /// <summary>
        /// An empty table of the table's columns plus one added row, so SqlWrite inserts it. Its
        /// columns take empty values and it has no primary key, as the key and the required values
        /// stay empty until the user types them; the database checks them on insert.
        /// </summary>
        public DataTable Select_NewRow_Registro()
        {
            DataTable dt = SqlSelect(oNameTable, "SELECT * FROM " + oNameTable + " WHERE 1 = 0");
            if (dt == null)
                return null;
            dt.PrimaryKey = new DataColumn[0];
            foreach (DataColumn column in dt.Columns)
                column.AllowDBNull = true;
            DataRow row = dt.NewRow();
            var valores = new Dictionary<string, object>
            {
                { "ApplicationCode", UserLoginCache.CodeApplication },
                { "BussinessCode", UserLoginCache.codEmpresa },
                { "IsActive", true },
                { "CreateUser", UserLoginCache.UserName },
                { "CreateDate", DateTime.Now }
            };
            foreach (var valor in valores.Where(v => dt.Columns.Contains(v.Key)))
                row[valor.Key] = valor.Value ?? DBNull.Value;
            ValoresNuevaFila(row);
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// Deletes the rows that match the condition (built once per statement, as it adds its
        /// values to SqlParams) and returns how many there were.
        /// </summary>
        private int BorrarDonde(Func<string> condicion)
        {
            DataTable existe = SqlSelect(oNameTable, "SELECT COUNT(*) FROM " + oNameTable + Where("", condicion()));
            if (existe == null || SqlSelect(oNameTable, "DELETE FROM " + oNameTable + Where("", condicion())) == null)
                return 0;
            return Convert.ToInt32(existe.Rows[0][0]);
        }

        /// <summary>
        /// Deletes from the database the row at index eRow of dt, found by its key columns, and
        /// returns how many rows were deleted.
        /// </summary>
        public int Delete_Registro(DataTable dt, int eRow)
        {
            DataRow row = dt.Rows[eRow];
            return BorrarDonde(() => CondicionClave(row));
        }

        /// <summary>
        /// Deletes the row whose first key column is eID and returns how many rows were deleted.
        /// </summary>
        protected int Borrar(object eID)
        {
            return BorrarDonde(() => CondicionId(eID));
        }
        #endregion
    }
}
