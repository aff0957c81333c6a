using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Repositories
{
    /// <summary>
    /// What the repositories with more than one table share: the statements on rows that meet a
    /// condition, counting first so they can tell how many rows they touched. Values always travel
    /// as SqlParams.
    /// </summary>
    internal static class SqlBaseTablas
    {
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
        /// A key held as text: the Guid it spells, for Guid key columns, or the text itself.
        /// </summary>
        public static object Clave(string id)
        {
            return Guid.TryParse(id, out Guid g) ? (object)g : id ?? "";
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

    /// <summary>
    /// A table a repository handles beside its own (a party's customer rows, an article's
    /// components...), with the shared master-table steps: its rows are found by the first key
    /// column (e.g. the party's Guid), new rows start as MaestroRepository starts them.
    /// </summary>
    internal sealed class Tabla : MaestroRepository
    {
        public Tabla(string eNameTable, bool eTenant, params string[] eNameKeys) : base(eNameTable, "Name", eNameKeys, eTenant)
        {
        }

        /// <summary>
        /// The rows whose first key column is eID, keyed by all the key columns for SqlWrite.
        /// </summary>
        public DataTable Filas(object eID)
        {
            return Registro(eID);
        }

        /// <summary>
        /// Deletes the rows whose first key column is eID; returns how many there were.
        /// </summary>
        public int BorrarFilas(object eID)
        {
            return Borrar(eID);
        }

        /// <summary>
        /// A new row with its own Guid in Id, tied to eIdPadre through the column colPadre.
        /// </summary>
        public DataTable NuevaFila(string colPadre, object eIdPadre)
        {
            DataTable dt = Select_NewRow_Registro();
            dt.Rows[0]["Id"] = Guid.NewGuid();
            dt.Rows[0][colPadre] = eIdPadre;
            return dt;
        }
    }
}
