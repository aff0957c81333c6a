using System;
using System.Data;
using System.Linq;
using DataServer;
using DataServer.Models;

namespace Tests
{
    /// <summary>Documents written as the program's forms write them, for the tests that read them back.</summary>
    public static class Documentos
    {
        public static void Grabar(SqlBase model, DataTable tabla)
        {
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            model.SqlWrite(ds, true);
        }

        /// <summary>A document of the third party, one line of article ART1 at 10 € and 21 % VAT per quantity.</summary>
        public static long Crear(string tipo, Guid tercero, params decimal[] cantidades)
        {
            var model = new TFacturasModel(tipo);
            DataTable cab = model.Select_NewRow_Registro(DateTime.Now.Year.ToString(), "00", "A");
            long docId = Convert.ToInt64(cab.Rows[0]["DocId"]);
            cab.Rows[0]["IdTercero"] = tercero;
            cab.Rows[0]["DNI_CIF"] = "12345678Z";
            cab.Rows[0]["Name"] = "CLIENTE " + docId;
            cab.Rows[0]["nGenePorcIva"] = 21;
            cab.Rows[0]["nGeneSubtotal"] = 10 * cantidades.Sum();
            Grabar(model, cab);
            foreach (decimal cantidad in cantidades)
            {
                DataTable lin = model.Select_NewRow_RegistroLinea(docId, 0);
                lin.Rows[0]["CodeArticulo"] = "ART1";
                lin.Rows[0]["nCantidad"] = cantidad;
                lin.Rows[0]["nPrecio"] = 10;
                lin.Rows[0]["nPorcIva"] = 21;
                Grabar(model, lin);
            }
            return docId;
        }
    }
}
