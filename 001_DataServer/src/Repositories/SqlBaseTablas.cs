using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataServer.Repositories
{
    /// <summary>
    /// The steps every DataTable repository shares: a new row to insert, and a delete that
    /// reports how many rows it removed. Values always travel as SqlParams.
    /// </summary>
    internal static class SqlBaseTablas
    {
        /// <summary>
        /// Returns the columns of the table with one new row, keyed by nameKey, so SqlWrite inserts
        /// it. The row starts active, for the session's application, company and user, created
        /// now, and with a new Guid when the key is a Guid.
        /// </summary>
        public static DataTable NuevaFila(this SqlBase db, string tabla, params string[] nameKey)
        {
            DataTable res = db.SqlSelect(tabla, "select * from " + tabla + " where 1 = 0");
            DataRow fila = res.NewRow();
            foreach (DataColumn col in res.Columns)
            {
                if (col.DataType == typeof(Guid) && nameKey.Contains(col.ColumnName))
                    fila[col] = Guid.NewGuid();
                else if (col.ColumnName == "ApplicationCode")
                    fila[col] = Common.Cache.UserLoginCache.CodeApplication;
                else if (col.ColumnName == "BussinessCode")
                    fila[col] = Common.Cache.UserLoginCache.codEmpresa;
                else if (col.ColumnName == "IsActive")
                    fila[col] = true;
                else if (col.ColumnName == "CreateUser")
                    fila[col] = Common.Cache.UserLoginCache.UserName;
                else if (col.ColumnName == "CreateDate")
                    fila[col] = DateTime.Now;
            }
            res.Rows.Add(fila);
            db.SetPrimaryKey(res, nameKey);
            return res;
        }

        /// <summary>
        /// Deletes from the database the row at index eRow of dt, found by its key columns, and
        /// drops it from dt. Returns the number of rows deleted.
        /// </summary>
        public static int BorrarFila(this SqlBase db, DataTable dt, int eRow, string tabla, params string[] nameKey)
        {
            DataRow fila = dt.Rows[eRow];
            var valores = new Dictionary<string, object>();
            for (int i = 0; i < nameKey.Length; i++)
                valores.Add("k" + i, fila[nameKey[i]]);
            int borrados = db.Borrar(tabla, string.Join(" and ", nameKey.Select((k, i) => k + " = @k" + i)), valores);
            fila.Delete();
            // A row read from the database stays in dt as Deleted until accepted; accepting it
            // here takes it out, so dt matches the table again.
            if (fila.RowState == DataRowState.Deleted)
                fila.AcceptChanges();
            return borrados;
        }

        /// <summary>
        /// Deletes the rows of the table that meet the condition and returns how many there were.
        /// </summary>
        public static int Borrar(this SqlBase db, string tabla, string where, Dictionary<string, object> valores)
        {
            int n = db.Contar(tabla, where, valores);
            foreach (var v in valores)
                db.SqlParams.Add(v.Key, v.Value);
            return db.SqlSelect(tabla, "delete from " + tabla + " where " + where) == null ? 0 : n;
        }

        /// <summary>
        /// Runs "update tabla set ..." on the rows that meet the condition; true when there were
        /// such rows and the update ran.
        /// </summary>
        public static bool Actualizar(this SqlBase db, string tabla, string set, string where, Dictionary<string, object> valores)
        {
            if (db.Contar(tabla, where, valores) == 0)
                return false;
            foreach (var v in valores)
                db.SqlParams.Add(v.Key, v.Value);
            return db.SqlSelect(tabla, "update " + tabla + " set " + set + " where " + where) != null;
        }

        /// <summary>
        /// Counts the rows of the table that meet the condition (0 when the query fails).
        /// </summary>
        public static int Contar(this SqlBase db, string tabla, string where, Dictionary<string, object> valores)
        {
            foreach (var v in valores)
                db.SqlParams.Add(v.Key, v.Value);
            DataTable res = db.SqlSelect(tabla, "select count(*) n from " + tabla + " where " + where);
            return res == null ? 0 : Convert.ToInt32(res.Rows[0][0]);
        }

        /// <summary>
        /// The condition that keeps alias's rows to the session's application and company; the two
        /// values go to SqlParams as @App and @Emp for the next statement.
        /// </summary>
        public static string Tenant(this SqlBase db, string alias)
        {
            db.SqlParams["App"] = Common.Cache.UserLoginCache.CodeApplication;
            db.SqlParams["Emp"] = Common.Cache.UserLoginCache.codEmpresa;
            return " and " + alias + ".ApplicationCode = @App and " + alias + ".BussinessCode = @Emp ";
        }

        /// <summary>
        /// A key held as text: the Guid it spells, for Guid key columns, or the text itself.
        /// </summary>
        public static object Clave(string id)
        {
            return Guid.TryParse(id, out Guid g) ? (object)g : id;
        }

        /// <summary>
        /// The header ("Cab") or line ("Lineas") table of a document type, as TFacturasRepository
        /// maps them; null for an unknown type.
        /// </summary>
        public static string TablaDocumento(string eTipoDoc, string parte)
        {
            switch (eTipoDoc)
            {
                case "PRES-V": return "TDocumentos_PRV_" + parte;
                case "PRES-C": return "TDocumentos_PRC_" + parte;
                case "PEDI-V": return "TDocumentos_PEV_" + parte;
                case "PEDI-C": return "TDocumentos_PEC_" + parte;
                case "FACT-V": return "TDocumentos_FAV_" + parte;
                case "FACT-C": return "TDocumentos_FAC_" + parte;
                case "ALBA-C": return "TDocumentos_ALC_" + parte;
                case "ALBA-V": return "TDocumentos_ALV_" + parte;
                default: return null;
            }
        }

        /// <summary>
        /// The first column of the first row as text, or "" when there is none.
        /// </summary>
        public static string Valor(this DataTable dt)
        {
            return dt == null || dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }
    }
}
