/*
 * These tests call the data models the way the forms do, each against a database rebuilt by the
 * constructor. The models read the company code and user name from static `UserLoginCache` fields,
 * so those are set after every rebuild. `Grabar` saves a table the way editors do, by wrapping it
 * in a `DataSet` for `SqlWrite`. `Articulo` and `Tercero` create the rows that later steps need.
 * Rows that no shown model writes are inserted with raw SQL through the shared `bd` instance.
 */
using System;
using System.Data;
using System.Linq;
using Common.Cache;
using DataServer;
using DataServer.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Fiscal years, configuration, menus, articles and third parties through their models as the
    /// program calls them, each test on a fresh database made from the schema scripts (company
    /// '01', its configuration and the side menu among the starting rows).
    /// </summary>
    public class RepositoriesATests
    {
        /// <summary>
        /// This `SqlBase` runs the raw inserts that prepare stock and purchase-line rows.
        /// </summary>
        private readonly SqlBase bd = new SqlBase();

        public RepositoriesATests()
        {
            EntryAssembly.Ensure();
            // xUnit creates a new instance for every test, so every test starts on a freshly
            // rebuilt database. The cache values are set only after the rebuild.
            TestDatabase.Fresh();
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
        }

        private static void Grabar(SqlBase model, DataTable tabla)
        {
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            // `SqlWrite` takes a whole `DataSet`. The table is passed alone, with `true` as the
            // second argument, as the program's editors pass it.
            model.SqlWrite(ds, true);
        }

        /// <summary>An article written as the article editor writes a new one.</summary>
        private static void Articulo(string code, decimal coste, decimal venta)
        {
            var model = new TArticulosModel();
            // `Select_NewRow_Registro` returns a one-row table to fill in. The family, warehouse
            // "00", VAT "01" and project codes it receives are codes that other tests here refer
            // to.
            DataTable dt = model.Select_NewRow_Registro();
            dt.Rows[0]["Code"] = code;
            dt.Rows[0]["Name"] = "ARTICULO " + code;
            dt.Rows[0]["CodeFamilia"] = "F";
            dt.Rows[0]["CodeAlmacenDefecto"] = "00";
            dt.Rows[0]["CodeIva"] = "01";
            dt.Rows[0]["CodeProyecto"] = "LOG-VEN";
            dt.Rows[0]["PrecioCoste"] = coste;
            dt.Rows[0]["PrecioVenta"] = venta;
            // This discount of 5 is what a customer without a price of their own gets when the
            // article is looked up.
            dt.Rows[0]["DtoLinea"] = 5;
            Grabar(model, dt);
        }

        /// <summary>A third party of the type, with its ledger account, written as the editors do.</summary>
        private static Guid Tercero(string tipo, string cuenta)
        {
            // The constructor argument fixes which type of third party the model reads and writes.
            var model = new TTerceroModel(tipo);
            DataTable dt = model.Select_NewRow_Registro();
            dt.Rows[0]["Name"] = "TERCERO " + cuenta;
            dt.Rows[0]["CodeCtaContable"] = cuenta;
            Grabar(model, dt);
            // The `Id` is not set here; it comes from the new-row call and is read back after the
            // write.
            return (Guid)dt.Rows[0]["Id"];
        }

        [Fact]
        public void UnEjercicioNuevoSeCreaUnaVezYPasaASerElPredeterminado()
        {
            var ejercicio = new TEjercicioModel();
            Assert.Equal(0, ejercicio.Select_Id_Registro("27").Rows.Count);

            // Generating the same year a second time returns false rather than adding a duplicate
            // row.
            Assert.True(ejercicio.GenerateEjercicio("27", "2027"));
            Assert.False(ejercicio.GenerateEjercicio("27", "2027"));
            Assert.Equal("2027", ejercicio.Select_Id_Registro("27").Rows[0]["Name"]);
            Assert.False(ejercicio.Isblocked("2027"));
            // Two rows once 2027 exists means the combo held one year before this test.
            Assert.Equal(2, ejercicio.CargarCombo().Rows.Count);

            var config = new TConfigAppModel();
            // `SetDefaultEjercicio` writes to the configuration row of
            // `UserLoginCache.codEmpresa`, which the next line reads back for company "01".
            Assert.True(config.SetDefaultEjercicio("2027"));
            Assert.Equal("2027", config.ObtenerConfigApp("01").Rows[0]["DefaultEjercicio"]);

            // A company without a configuration row has no default year to set.
            UserLoginCache.codEmpresa = "99";
            Assert.False(config.SetDefaultEjercicio("2027"));
        }

        [Fact]
        public void LosMenusSeLeenPorNivelYPorNombreConLosTiposQueLeeElMenuLateral()
        {
            var menus = new MenusModel();
            DataTable nivel1 = menus.Select_Lista_RegistrosView_por_Nivel(1);
            Assert.Equal(3, nivel1.Rows.Count);
            Assert.True((bool)nivel1.Rows[0]["IsSubMenu"]);
            Assert.Equal("pPersonal", nivel1.Rows[0]["SubMenuPanelName"]);
            // The first level-1 entry opens a submenu panel of 4 elements at position (0, 44).
            // These values are read with the types the side menu casts them to.
            Assert.Equal(4, (int)nivel1.Rows[0]["Element_SubMenu"]);
            Assert.Equal(0, (int)nivel1.Rows[0]["MenuX"]);
            Assert.Equal(44, (int)nivel1.Rows[0]["MenuY"]);
            Assert.All(menus.Select_Lista_RegistrosView_por_Nivel(2).Rows.Cast<DataRow>(), r => Assert.Equal(2, (int)r["MenuNivel"]));

            Assert.Equal(1, (int)menus.Select_Lista_RegistrosView("mnuInformes").Rows[0]["MenuNivel"]);
            DataTable roles = menus.Select_MenuName_Registro("mnuRoles");
            Assert.Equal(1, roles.Rows.Count);
            Assert.Equal("frmRolesLista", roles.Rows[0]["MenuAction"]);
            Assert.False((bool)roles.Rows[0]["MenuSpecific"]);
            // An unknown menu name gives an empty table, not an exception.
            Assert.Equal(0, menus.Select_MenuName_Registro("mnuNoExiste").Rows.Count);
        }

        [Fact]
        public void UnArticuloSeBuscaConElPrecioDelClienteOElDelArticulo()
        {
            Articulo("A1", 6, 10);
            Guid conPrecio = Tercero("CLI", "4300000001"), sinPrecio = Tercero("CLI", "4300000002");
            var terceros = new TTerceroModel("CLI");
            // `Select_NewRow_RegistroPrecios` starts a price row attached to that one customer,
            // with its own price and discount.
            DataTable precio = terceros.Select_NewRow_RegistroPrecios(conPrecio);
            precio.Rows[0]["CodeArticulo"] = "A1";
            precio.Rows[0]["nPrecio"] = 8;
            precio.Rows[0]["DtoLinea"] = 2;
            Grabar(terceros, precio);

            var articulos = new TArticulosModel();
            // With `true`, the sale price is looked up. A customer with a price row gets 8 and
            // discount 2; one without gets the article's 10 and 5.
            DataRow propio = articulos.Select_Id_Registro("A1", conPrecio.ToString(), true).Rows[0];
            Assert.Equal(8m, Convert.ToDecimal(propio["nPrecio"]));
            Assert.Equal(2m, Convert.ToDecimal(propio["DtoLinea"]));
            DataRow general = articulos.Select_Id_Registro("A1", sinPrecio.ToString(), true).Rows[0];
            Assert.Equal(10m, Convert.ToDecimal(general["nPrecio"]));
            Assert.Equal(5m, Convert.ToDecimal(general["DtoLinea"]));
            // Without purchases, both costs are the article's cost price; purchases price at cost.
            Assert.Equal(6m, Convert.ToDecimal(general["UltimoCoste"]));
            // With `false`, the purchase price is returned, which here equals the cost price of 6.
            Assert.Equal(6m, Convert.ToDecimal(articulos.Select_Id_Registro("A1", sinPrecio.ToString(), false).Rows[0]["nPrecio"]));
            // The LIKE lookup matches codes starting with "A", which finds the single article
            // "A1".
            Assert.Equal(1, articulos.Select_Id_RegistrolIKE("A", conPrecio.ToString(), true).Rows.Count);
            Assert.Equal(0, articulos.Select_Id_Registro("A2", conPrecio.ToString(), true).Rows.Count);
        }

        [Fact]
        public void ElStockDeUnAlmacenSeFijaYSeValidaPorAlmacenYPorPartida()
        {
            Articulo("A1", 6, 10);
            bd.SqlParams.Add("Id", Guid.NewGuid());
            // No shown model creates the warehouse row, so it is inserted directly for warehouse
            // "00".
            bd.SqlSelect("TArticulos_Almacen", "insert into TArticulos_Almacen (Id, ApplicationCode, BussinessCode, CodeAlmacen, CodeArticulo, CreateUser) " +
                                               "values (@Id, 'ES-TAP-LIT', '01', '00', 'A1', 'admin')");
            var articulos = new TArticulosModel();
            // Column 0 of the stock view is the key of the warehouse row, which
            // `UpdateArticuloAlmacen` expects as text.
            string linea = articulos.Select_Lista_RegistrosViewStock("A1").Rows[0][0].ToString();

            // The three quantities appear at columns 2, 3 and 4 of the stock view. An unknown row
            // key updates nothing and returns false.
            Assert.True(articulos.UpdateArticuloAlmacen(linea, 10, 2, 20));
            Assert.False(articulos.UpdateArticuloAlmacen(Guid.NewGuid().ToString(), 10, 2, 20));
            DataRow stock = articulos.Select_Lista_RegistrosViewStock("A1").Rows[0];
            Assert.Equal(new[] { 10m, 2m, 20m }, new[] { stock[2], stock[3], stock[4] }.Select(v => Convert.ToDecimal(v)));
            // For warehouse "00", 10 units pass and 11 fail. Warehouse "01" has no stock row for
            // the article, so even 1 unit fails.
            Assert.True(articulos.ValidarStockArticuloAlmacen("00", "A1", 10, ""));
            Assert.False(articulos.ValidarStockArticuloAlmacen("00", "A1", 11, ""));
            Assert.False(articulos.ValidarStockArticuloAlmacen("01", "A1", 1, ""));

            // A purchase line of lot L1 brings 4 units of it; the lot, not the warehouse, decides.
            bd.SqlSelect("TDocumentos_ALC_Lineas", "insert into TDocumentos_ALC_Lineas (Id, DocId, ApplicationCode, BussinessCode, CodeAlmacen, CodeArticulo, nCantidad, CodePartida) " +
                                                   "values (7, 1, 'ES-TAP-LIT', '01', '00', 'A1', 4, 'L1')");
            Assert.True(articulos.InsertArticuloAlmacenPartidas(7, "ALBA-C", 1));
            Assert.False(articulos.InsertArticuloAlmacenPartidas(8, "ALBA-C", 1));
            Assert.True(articulos.ValidarStockArticuloAlmacen("00", "A1", 4, "L1"));
            Assert.False(articulos.ValidarStockArticuloAlmacen("00", "A1", 5, "L1"));
            Assert.Equal(1, articulos.Delete_RegistroPartida(7, "ALBA-C"));
            Assert.False(articulos.ValidarStockArticuloAlmacen("00", "A1", 1, "L1"));
        }

        [Fact]
        public void LaCuentaContableEsLaSiguienteDelGrupoDelTercero()
        {
            var transportes = new TTerceroModel("AGT");
            // With no existing parties, each group's first account is returned: 400 for the
            // supplier side, 410 for the creditor side and 430 for customers.
            Assert.Equal("4000000001", transportes.ObtenerCtaContable("AGT", "PRO"));
            Assert.Equal("4100000001", transportes.ObtenerCtaContable("AGT", "ACR"));
            Assert.Equal("4300000001", transportes.ObtenerCtaContable("CLI"));

            Tercero("AGT", "4000000001");
            Tercero("AGT", "4000000007");
            // The next account follows the highest one in use, so with 4000000001 and 4000000007
            // present the result is 4000000008; the gap is not filled. The 410 group is
            // unaffected.
            Assert.Equal("4000000008", transportes.ObtenerCtaContable("AGT"));
            Assert.Equal("4100000001", transportes.ObtenerCtaContable("AGT", "ACR"));
        }

        [Fact]
        public void UnTransportistaSeGrabaConSuFichaDeProveedor()
        {
            // As the carrier editor adds one: the party, then its supplier row keyed by the party.
            var model = new TTerceroModel("AGT");
            DataTable dt = model.Select_NewRow_Registro();
            // The supplier row is keyed by column 0 of the party's new row, so it is created
            // before either row is saved.
            DataTable pro = model.Select_NewRow_RegistroPro((Guid)dt.Rows[0][0]);
            dt.Rows[0]["Name"] = "TRANSPORTES";
            dt.Rows[0]["DNI_CIF"] = "B12345678";
            dt.Rows[0]["CODECTACONTABLE"] = model.ObtenerCtaContable("AGT", "PRO");
            pro.Rows[0]["CodePortes"] = "PAG";
            pro.Rows[0]["PorcIRPF"] = 0;
            var bdWrite = new SqlBase();
            Grabar(bdWrite, dt);
            Grabar(bdWrite, pro);

            Guid id = (Guid)dt.Rows[0][0];
            Assert.Equal("AGT", model.Select_Id_Registro(id).Rows[0]["CodeTipoTercero"]);
            DataTable leido = model.Select_Id_RegistroPro(id);
            Assert.Equal(1, leido.Rows.Count);
            Assert.Equal("PAG", leido.Rows[0]["CodePortes"]);
            // The tax id lookup finds the supplier for another record, not for itself.
            Assert.Equal(1, model.Select_IdxDNI_RegistroPro("B12345678", Guid.NewGuid().ToString()).Rows.Count);
            Assert.Equal(0, model.Select_IdxDNI_RegistroPro("B12345678", id.ToString()).Rows.Count);
            // The list view is filtered by the type passed to the model's constructor, which is
            // why the customer model sees no rows.
            Assert.Equal(1, model.Select_Lista_RegistrosView().Rows.Count);
            Assert.Equal(0, new TTerceroModel("CLI").Select_Lista_RegistrosView().Rows.Count);

            // A supplier row is changed by its key.
            leido.Rows[0]["CodePortes"] = "DEB";
            // A row read back from the database is written as an update of that record, not as a
            // new row.
            Grabar(bdWrite, leido);
            Assert.Equal("DEB", model.Select_Id_RegistroPro(id).Rows[0]["CodePortes"]);
        }

        [Fact]
        public void CargarValoresAppLlevaLaConfiguracionGrabadaALaCache()
        {
            // As the configuration editor saves: the row by its key, changed and written back.
            var config = new TConfigAppModel();
            DataTable dt = config.Select_Id_Registro("01");
            dt.Rows[0]["DefaultSerieFacV"] = "R";
            dt.Rows[0]["ConfEmailServer"] = "smtp.local";
            dt.Rows[0]["ConfEmailSSL"] = true;
            Grabar(new SqlBase(), dt);
            // These two cache fields are blanked first, so the assertions below show that
            // `CargarValoresApp` filled them.
            UserLoginCache.NombreEmpresa = "";
            UserLoginCache.ConfVerifactuPuerto = "";

            new BussinessModel().CargarValoresApp(UserLoginCache.codEmpresa);

            Assert.Equal("MI EMPRESA", UserLoginCache.NombreEmpresa);
            Assert.Equal("R", UserLoginCache.DefaultSerieFacV);
            Assert.Equal("smtp.local", UserLoginCache.ConfEmailServer);
            // The cache holds these settings as strings, which is why they are parsed before
            // comparing.
            Assert.True(bool.Parse(UserLoginCache.ConfEmailSSL));
            Assert.Equal(587, int.Parse(UserLoginCache.ConfEmailPort));
            Assert.Equal("2026", UserLoginCache.DefaultEjercicio);
            Assert.Equal("TEST", UserLoginCache.ConfVerifactuEntorno);
            Assert.Equal("8443", UserLoginCache.ConfVerifactuPuerto);
        }

        [Fact]
        public void DeleteRegistroBorraLaFilaIndicadaYSoloEsa()
        {
            Articulo("A1", 1, 2);
            Articulo("A2", 1, 2);
            var articulos = new TArticulosModel();
            DataTable dt = articulos.Select_Lista_Registros();

            // The list returns "A2" at index 1, and `Delete_Registro` deletes the record at that
            // index of the given table.
            Assert.Equal("A2", dt.Rows[1]["Code"]);
            Assert.Equal(1, articulos.Delete_Registro(dt, 1));
            Assert.Equal(0, articulos.Select_Id_Registro("A2").Rows.Count);
            Assert.Equal(1, articulos.Select_Id_Registro("A1").Rows.Count);

            // The user-role links are keyed by both columns: only the given pair goes.
            var rol = new RolesModel();
            DataTable nuevo = rol.Select_NewRow_Registro();
            nuevo.Rows[0]["Name"] = "Ventas";
            Grabar(rol, nuevo);
            var roles = new UserRolesModel();
            string admin = roles.Select_Lista_Registros().Rows[0]["UserId"].ToString();
            // `Add_Role_All` links the user to every role. Getting two links means one role
            // existed before "Ventas".
            Assert.True(roles.Add_Role_All(admin));
            DataTable enlaces = roles.Select_Id_Registro(admin);
            Assert.Equal(2, enlaces.Rows.Count);
            string quitado = enlaces.Rows[0]["RoleId"].ToString();
            // Deleting the link at index 0 returns 1 row affected, leaving the other role linked.
            Assert.Equal(1, roles.Delete_Registro(enlaces, 0));
            DataTable quedan = roles.Select_Id_Registro(admin);
            Assert.Equal(1, quedan.Rows.Count);
            Assert.NotEqual(quitado, quedan.Rows[0]["RoleId"]);
        }
    }
}
