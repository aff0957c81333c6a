using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cache;
using DataServer;
using DataServer.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The master tables (series, VAT types, projects) through their models as the editors and
    /// combos of the program use them, each test on a fresh database (company '01').
    /// </summary>
    public class RepositoriesBTests
    {
        public RepositoriesBTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
        }

        private static void Grabar(SqlBase model, DataTable tabla)
        {
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            model.SqlWrite(ds, true);
        }

        [Fact]
        public void UnaSerieNuevaSeGrabaYSeModificaComoEnSuEditor()
        {
            // As frmSerieEditar: the new row gets only Code and Name typed in.
            var serie = new TSerieModel();
            DataTable nueva = serie.Select_NewRow_Registro();
            nueva.Rows[0]["Code"] = "X";
            nueva.Rows[0]["Name"] = "Serie X";
            Grabar(serie, nueva);

            DataRow fila = serie.Select_Id_Registro("X").Rows[0];
            Assert.Equal("01", fila["BussinessCode"]);
            Assert.Equal("admin", fila["CreateUser"]);
            Assert.Equal(true, fila["IsActive"]);

            DataTable editada = serie.Select_Id_Registro("X");
            editada.Rows[0]["Name"] = "Serie X cambiada";
            Grabar(serie, editada);
            Assert.Equal("Serie X cambiada", serie.Select_Id_Registro("X").Rows[0]["Name"]);
            Assert.Contains("X", serie.CargarCombo().Rows.Cast<DataRow>().Select(r => r["Value"]));

            // Another company sees none of company '01''s series.
            UserLoginCache.codEmpresa = "02";
            Assert.Equal(0, serie.Select_Id_Registro("X").Rows.Count);
            Assert.Equal(0, serie.CargarCombo().Rows.Count);
        }

        [Fact]
        public void UnaEscrituraRechazadaNoGrabaNadaMuestraElMensajeDeLaBaseYDevuelveFalse()
        {
            // As frmSerieEditar saving a series whose code exists, here after a new one in the same set.
            var serie = new TSerieModel();
            DataTable nuevas = serie.Select_NewRow_Registro();
            nuevas.Rows[0]["Code"] = "Y";
            nuevas.Rows.Add(nuevas.Rows[0].ItemArray).SetField("Code", "F");
            var ds = new DataSet();
            ds.Tables.Add(nuevas);
            string mensaje = null;
            UiHelper.WhenShown<Form>(m =>
            {
                mensaje = (string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
                m.Close();
            });

            Assert.False(serie.SqlWrite(ds, true));

            Assert.Contains("UNIQUE", mensaje);
            Assert.Equal(0, serie.Select_Id_Registro("Y").Rows.Count);
            Assert.Equal("Facturas", serie.Select_Id_Registro("F").Rows[0]["Name"]);
            Assert.Equal(DataRowState.Added, nuevas.Rows[1].RowState);
        }

        [Fact]
        public void LosCombosDanValueYDisplayYLosProyectosSeFiltranPorDepartamento()
        {
            DataTable iva = new TIvaModel().CargarCombo();
            Assert.Equal(new[] { "Value", "Display" }, iva.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("General", iva.Select("Value = '01'")[0]["Display"]);

            // The order line editor reads the VAT and surcharge rates at positions 4 and 5.
            DataRow general = new TIvaModel().Select_Lista_Registros().Select("Code = '01'")[0];
            Assert.Equal(21m, decimal.Parse(general.ItemArray[4].ToString()));
            Assert.Equal(5.2m, decimal.Parse(general.ItemArray[5].ToString()));

            // The editors ask with no department and get every project.
            Assert.Equal(2, new TProyectosModel("").CargarCombo().Rows.Count);
            var ventas = new TProyectosModel("VEN");
            Assert.Equal(0, ventas.CargarCombo().Rows.Count);
            DataTable nuevo = ventas.Select_NewRow_Registro();
            Assert.Equal("VEN", nuevo.Rows[0]["CodeDepartamento"]);
            nuevo.Rows[0]["Code"] = "P1";
            nuevo.Rows[0]["Name"] = "Proyecto 1";
            Grabar(ventas, nuevo);
            Assert.Equal("P1", ventas.CargarCombo().Rows[0]["Value"]);
            Assert.Equal(1, ventas.Select_Lista_RegistrosView("VEN").Rows.Count);
        }
    }
}
