/*
 * Tests the article editors against a fresh database per test, with company and user set in the
 * login cache and three families seeded for the family combos. The first test queues editor
 * actions with UiHelper.WhenShown before each list button opens the editor. It then reads back the
 * one TArticulos row: first after a new save, then after a modify. The second test writes two
 * articles through the model, adds a composite line through its form, and checks the composite's
 * subtotals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Cache;
using DataServer;
using DataServer.Models;
using Escritorio.Forms.Maestros;
using Xunit;
using static Tests.EditoresMaestrosTests;

namespace Tests
{
    /// <summary>
    /// The article editor on a fresh database: a new article filled field by field and saved with
    /// its own button, then opened again in "Modificar" and changed.
    /// </summary>
    public class ArticulosEditarTests
    {
        public ArticulosEditarTests()
        {
            // Must run before the UserLoginCache assignments below, since that class reads the
            // entry assembly's location when it starts.
            EntryAssembly.Ensure();
            // A new copy per test, so the Single in Articulo sees only this test's article.
            TestDatabase.Fresh();
            // The BussinessCode "01" and ModifyUser "admin" asserted later come from these two
            // values.
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
            Familia(new TFamiliasVentasModel().Select_NewRow_Registro(), "FV1");
            Familia(new TFamiliasVentasModel().Select_NewRow_Registro(), "FV2");
            Familia(new TFamiliasComprasModel().Select_NewRow_Registro(), "FC1");
        }

        /// <summary>
        /// Fills only Code and Name on the model's new row; SqlWrite takes a DataSet, so the table
        /// is wrapped in one.
        /// </summary>
        private static void Familia(DataTable dt, string code)
        {
            dt.Rows[0]["Code"] = code;
            dt.Rows[0]["Name"] = "FAMILIA " + code;
            var ds = new DataSet();
            ds.Tables.Add(dt);
            new SqlBase().SqlWrite(ds, true);
        }

        /// <summary>
        /// Single throws on zero or several rows, so after the modify it also proves no second
        /// article was written.
        /// </summary>
        private static DataRow Articulo() => new SqlBase().SqlSelect("TArticulos", "select * from TArticulos").Rows.Cast<DataRow>().Single();

        [Fact]
        public void UnArticuloNuevoSeGrabaConSusCamposYSeModificaDespues()
        {
            // The article list opens the editor, as the dashboard's Articulos entry shows it.
            using (var lista = new frmArticulosLista())
            {
                lista.Show();
                // The timer polls every 50 ms for at most 200 ticks, so the action is queued
                // before the click that shows the editor.
                UiHelper.WhenShown<frmArticulosEditar>(e =>
                {
                    Escribir(e, "txtCodigo", "ART1");
                    Escribir(e, "rjTextBox10", "TORNILLO 4MM");
                    Escribir(e, "rjTextBox6", "3");
                    Elegir(e, "cboFamVentas", "FV1");
                    Elegir(e, "cboFamCompras", "FC1");
                    Elegir(e, "cboTIva", "02");
                    Elegir(e, "cboProyectos", "LOG-VEN");
                    StartTests.Control<Button>(e, "btnLogistica").PerformClick();
                    Elegir(e, "cboAlmacen", "00");
                    Grabar(e);
                });
                StartTests.Control<Button>(lista, "btnNuevo").PerformClick();
                DataRow articulo = Articulo();
                // PrecioVenta is converted so that 3m compares equal whatever numeric type the
                // column returns.
                Assert.Equal(new object[] { "ART1", "TORNILLO 4MM", 3m, "FV1", "FC1", "02", "LOG-VEN", "00", "01" },
                    new[] { "Code", "Name", "PrecioVenta", "CodeFamilia", "CodeFamiliaCompras", "CodeIva", "CodeProyecto", "CodeAlmacenDefecto", "BussinessCode" }
                        .Select(c => c == "PrecioVenta" ? (object)Convert.ToDecimal(articulo[c]) : articulo[c]));

                UiHelper.WhenShown<frmArticulosEditar>(e =>
                {
                    Escribir(e, "rjTextBox10", "TORNILLO 5MM");
                    Elegir(e, "cboFamVentas", "FV2");
                    // Only one stock box filled: the other two count as 0, and the article is saved.
                    Escribir(e, "txtStockActual", "5");
                    Grabar(e);
                });
                StartTests.Control<Button>(lista, "btnModificar").PerformClick();
            }
            DataRow modificado = Articulo();
            // FC1 was not touched in the second edit, so its presence shows the modify kept
            // unchanged fields.
            Assert.Equal(new object[] { "TORNILLO 5MM", "FV2", "FC1", "admin" }, new[] { "Name", "CodeFamilia", "CodeFamiliaCompras", "ModifyUser" }.Select(c => modificado[c]));
        }

        [Fact]
        public void UnaLineaDeCompuestoTomaElPrecioYElCosteDeSuArticulo()
        {
            var articulos = new TArticulosModel();
            // Both articles cost 6; KIT has price 0 and PIEZA price 10.
            foreach (var (code, precio) in new[] { ("KIT", 0m), ("PIEZA", 10m) })
            {
                DataTable nuevo = articulos.Select_NewRow_Registro();
                nuevo.Rows[0]["Code"] = code;
                nuevo.Rows[0]["Name"] = code;
                nuevo.Rows[0]["CodeFamilia"] = "FV1";
                nuevo.Rows[0]["CodeAlmacenDefecto"] = "00";
                nuevo.Rows[0]["CodeIva"] = "01";
                nuevo.Rows[0]["CodeProyecto"] = "LOG-VEN";
                nuevo.Rows[0]["PrecioVenta"] = precio;
                nuevo.Rows[0]["PrecioCoste"] = 6m;
                var ds = new DataSet();
                ds.Tables.Add(nuevo);
                new SqlBase().SqlWrite(ds, true);
            }
            using (var linea = new Escritorio.Forms.Transacciones.Ventas.frmArticulosCompuestosEditarLinea("Compuesto"))
            {
                linea.Anadir("KIT", "Añadir");
                UiHelper.WhenShown<Escritorio.Forms.Transacciones.Ventas.frmArticulosCompuestosEditarLinea>(e =>
                {
                    var codigo = StartTests.Control<TextBox>(e, "txtArticulo");
                    codigo.Text = "PIEZA";
                    codigo.Focus();
                    StartTests.Control<TextBox>(e, "txtCantidad").Focus();
                    StartTests.Control<TextBox>(e, "txtCantidad").Text = "2";
                    StartTests.Control<Button>(e, "btnGrabar").PerformClick();
                });
                // The queued action runs inside this dialog's message loop.
                linea.ShowDialog();
            }
            DataRow total = articulos.Select_ID_RegistrosCompuestoSubTotales("KIT").Rows[0];
            // PVP is 2 × 10 = 20; with cost 2 × 6 = 12, (20 − 12) / 20 gives the 40.
            Assert.Equal(new[] { 20m, 40m }, new[] { Convert.ToDecimal(total["PVP"]), Convert.ToDecimal(total["MargenPVP"]) });
        }
    }
}
