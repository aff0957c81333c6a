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
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
            Familia(new TFamiliasVentasModel().Select_NewRow_Registro(), "FV1");
            Familia(new TFamiliasVentasModel().Select_NewRow_Registro(), "FV2");
            Familia(new TFamiliasComprasModel().Select_NewRow_Registro(), "FC1");
        }

        private static void Familia(DataTable dt, string code)
        {
            dt.Rows[0]["Code"] = code;
            dt.Rows[0]["Name"] = "FAMILIA " + code;
            var ds = new DataSet();
            ds.Tables.Add(dt);
            new SqlBase().SqlWrite(ds, true);
        }

        private static DataRow Articulo() => new SqlBase().SqlSelect("TArticulos", "select * from TArticulos").Rows.Cast<DataRow>().Single();

        [Fact]
        public void UnArticuloNuevoSeGrabaConSusCamposYSeModificaDespues()
        {
            // The article list opens the editor, as the dashboard's Articulos entry shows it.
            using (var lista = new frmArticulosLista())
            {
                lista.Show();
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
                Assert.Equal(new object[] { "ART1", "TORNILLO 4MM", 3m, "FV1", "FC1", "02", "LOG-VEN", "00", "01" },
                    new[] { "Code", "Name", "PrecioVenta", "CodeFamilia", "CodeFamiliaCompras", "CodeIva", "CodeProyecto", "CodeAlmacenDefecto", "BussinessCode" }
                        .Select(c => c == "PrecioVenta" ? (object)Convert.ToDecimal(articulo[c]) : articulo[c]));

                UiHelper.WhenShown<frmArticulosEditar>(e =>
                {
                    Escribir(e, "rjTextBox10", "TORNILLO 5MM");
                    Elegir(e, "cboFamVentas", "FV2");
                    Grabar(e);
                });
                StartTests.Control<Button>(lista, "btnModificar").PerformClick();
            }
            DataRow modificado = Articulo();
            Assert.Equal(new object[] { "TORNILLO 5MM", "FV2", "FC1", "admin" }, new[] { "Name", "CodeFamilia", "CodeFamiliaCompras", "ModifyUser" }.Select(c => modificado[c]));
        }
    }
}
