/*
 * Declares the data-access contracts. Four generic base interfaces each fix a table's key type
 * (string, Guid, int or long) and give every repository the same list, lookup-by-key,
 * blank-new-row and delete-row queries. These queries return ADO.NET DataTable objects, not entity
 * instances. A fifth interface, IGenericRepositoy, works with entity objects directly. Each
 * table-specific interface picks one base and adds combo loaders, view listings, reports and
 * document operations, often as overloads of the inherited names. Callers choose an interface by
 * table and receive untyped rows.
 */
using DataServer.DTO;
using DataServer.Entities;
using DataServer.Entities.ObjectParams;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using DataServer.Enums;

namespace DataServer.Interfaces
{
    /// <summary>
    /// The only entity-object contract here: Add and Edit take an entity and return an int, Remove
    /// takes an int key, and GetAll returns an enumerable of entities.
    /// </summary>
    public interface IGenericRepositoy<Entity> where Entity : class
    {
        int Add(Entity entity);

        int Edit(Entity entity);

        int Remove(int idPk);

        IEnumerable<Entity> GetAll();
    }

    /// <summary>
    /// Base for string-keyed tables. Of the four key-typed bases, it alone declares
    /// Select_Lista_RegistrosView, with oReport defaulting to false.
    /// </summary>
    public interface IGenericSqlBaseCharRepository<Entity> where Entity : class
    {
        DataTable Select_Lista_Registros();

        DataTable Select_Lista_RegistrosView(bool oReport = false);

        DataTable Select_Id_Registro(string eID);

        DataTable Select_NewRow_Registro();

        /// <summary>
        /// Deletes by a row's position inside a DataTable the caller already holds, not by key.
        /// This same signature appears in all four key-typed bases.
        /// </summary>
        int Delete_Registro(DataTable dt, int eRow);
    }

    /// <summary>
    /// Base for Guid-keyed tables and the only base that also declares nombreUsuario, so every Guid
    /// repository must supply that string.
    /// </summary>
    public interface IGenericSqlBaseGUIDRepository<Entity> where Entity : class
    {
        string nombreUsuario();

        DataTable Select_Lista_Registros();

        DataTable Select_Id_Registro(Guid eID);

        DataTable Select_NewRow_Registro();

        int Delete_Registro(DataTable dt, int eRow);
    }

    /// <summary>
    /// Int-keyed base with the same four members as the long-keyed base apart from the key type.
    /// </summary>
    public interface IGenericSqlBaseINTRepository<Entity> where Entity : class
    {
        DataTable Select_Lista_Registros();

        DataTable Select_Id_Registro(int eID);

        DataTable Select_NewRow_Registro();

        int Delete_Registro(DataTable dt, int eRow);
    }

    public interface IGenericSqlBaseLongRepository<Entity> where Entity : class
    {
        DataTable Select_Lista_Registros();

        DataTable Select_Id_Registro(long eID);

        DataTable Select_NewRow_Registro();

        int Delete_Registro(DataTable dt, int eRow);
    }

    #region UI Empresas
    public interface IBussinessRepository : IGenericSqlBaseCharRepository<Business>
    {
        int UpdateLicencia(string cLicencia);
    }
    #endregion

    #region Interfaces
    /// <summary>
    /// The only contract here with no key-typed base and no DataTable; Backup reports its outcome
    /// as a bool.
    /// </summary>
    public interface IBackup { bool Backup(); }
    #endregion

    #region UI Impresoras Tickets
    public interface IMaeImpresorasTicketsRepository : IGenericSqlBaseCharRepository<Mae_Impresoras_Tickets>
    {
        DataTable Select_Lista_RegistrosDefault();
    }
    #endregion

    #region UI Roles
    public interface IRolesRepository : IGenericSqlBaseCharRepository<Role>
    {
        DataTable Select_Lista_RegistrosEmpleado(string cod);

        /// <summary>
        /// This overload takes a user ID before the report flag; a call with a lone bool argument
        /// still binds to the inherited Select_Lista_RegistrosView(bool).
        /// </summary>
        DataTable Select_Lista_RegistrosView(string userId, bool oReport = false);
    }
    #endregion

    #region UI Menu
    /// <summary>
    /// Menus are int-keyed, yet Select_MenuName_Registro looks one up by a name string. Three
    /// Select_Lista_RegistrosView overloads exist: no arguments, an int parent and a string menu
    /// name, told apart only by argument type.
    /// </summary>
    public interface IMenuRepository : IGenericSqlBaseINTRepository<Menu>
    {
        DataTable CargarCombo();

        DataTable Select_Lista_RegistrosView();

        DataTable Select_Lista_PanelNivel(int menuNivel);

        DataTable Select_Lista_Formulario();

        DataTable Select_Lista_RegistrosView(int parent);

        DataTable Select_Lista_RegistrosView(string menuName);

        DataTable Select_Lista_RegistrosViewNivel(int menuNivel);

        DataTable Select_Lista_RegistrosView_por_Nivel(int nivel);

        DataTable Select_MenuName_Registro(string eMenuName);
    }
    #endregion

    #region UI MenuType
    public interface IMenuTypesRepository : IGenericSqlBaseCharRepository<MenuType>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI Modules
    public interface IModulesRepository : IGenericSqlBaseCharRepository<Module>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI Almacen
    public interface IAlmacenRepository : IGenericSqlBaseCharRepository<TAlmacen>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI Ejercicio
    public interface ITEjercicioRepository : IGenericSqlBaseCharRepository<TEjercicio>
    {
        DataTable CargarCombo();

        bool Isblocked(string oEjercicioName);
        /// <summary>
        /// Both the code and the year arrive as strings, so the signature enforces no numeric range
        /// on the year.
        /// </summary>
        bool GenerateEjercicio(string oEjercicioCode, string oYear);
    }
    #endregion

    #region UI Banco
    public interface ITFPagoRepository : IGenericSqlBaseCharRepository<TFPago>
    {
        DataTable CargarCombo();
        /// <summary>
        /// Repeats the inherited signature exactly, which hides the base member; one public method
        /// in an implementing class satisfies both.
        /// </summary>
        DataTable Select_Lista_RegistrosView(bool oReport = false);
    }
    #endregion

    #region UI TCatProfesional
    public interface ITCatProfesionalRepository : IGenericSqlBaseCharRepository<TCatProfesional>
    {
        DataTable CargarCombo();
    }

    #endregion
    #region UI TCuentasContables
    public interface ITCuentasContablesRepository : IGenericSqlBaseCharRepository<TCON_CUENTAS_CONTABLES>
    {
        /// <summary>
        /// oFiltro defaults to an empty string and may be omitted, unlike the filter arguments of
        /// ITPaisesDivisasRepository and the grouping-configuration repository, which are required.
        /// </summary>
        DataTable CargarCombo(string oFiltro = "");
    }

    #endregion
    #region UI TDelegacion
    public interface ITDelegacionRepository : IGenericSqlBaseCharRepository<TDelegacion>
    {
        /// <summary>
        /// This parameterless overload sits beside the inherited one with an optional oReport. A
        /// no-argument call through this interface binds here, while passing a bool reaches the
        /// inherited member.
        /// </summary>
        DataTable Select_Lista_RegistrosView();
    }

    #endregion
    #region UI tDepartamentos
    public interface ITDepartamentosRepository : IGenericSqlBaseCharRepository<TDepartamentos>
    {
        DataTable Select_Lista_RegistrosView(bool oReport = false);
        DataTable CargarCombo();
    }
    #endregion

    #region UI TIva
    public interface ITIvaRepository : IGenericSqlBaseCharRepository<TIva>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI TMaeConfigApp
    public interface ITMaeConfigAppRepository : IGenericSqlBaseCharRepository<Mae_Config_App>
    {
        DataTable CargarComboEntornosVerifactu();
        DataTable ObtenerConfigApp(string eID);
        bool SetDefaultEjercicio(string oEjercicio);
        DataTable ObtenerVerifactuEntorno(string eEntorno);
        DataTable Select_Lista_RegistrosView(bool oReport = false);
    }
    #endregion

    #region UI TMeses
    public interface ITMesesRepository : IGenericSqlBaseCharRepository<TMeses>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI Paises
    public interface ITPaisesRepository : IGenericSqlBaseCharRepository<TPaises>
    {
        DataTable CargarCombo();

        DataTable Select_Lista_RegistrosView(bool oReport = false);
    }
    #endregion

    #region UI TPaisesDivisas
    public interface ITPaisesDivisasRepository : IGenericSqlBaseCharRepository<TPaisesDivisas>
    {
        DataTable CargarCombo(string codePais);
    }

    #endregion
    #region UI TPortes
    public interface ITPortesRepository : IGenericSqlBaseCharRepository<TPortes>
    {
        DataTable CargarCombo();
    }
    #endregion

    #region UI TProyectos
    public interface ITProyectosRepository : IGenericSqlBaseCharRepository<TProyectos>
    {
        DataTable CargarCombo();
        DataTable Select_Lista_RegistrosView(string nDpto, bool oReport = false);
    }
    #endregion
    #region UI TSeguridadSocial
    /// <summary>
    /// Uses the Guid-keyed base with a fully qualified entity type from another namespace.
    /// Delete_Registro(Guid) adds key-based deletion beside the inherited row-position form, and
    /// the view takes the year as a string.
    /// </summary>
    public interface ITSeguridadSocialRepository : IGenericSqlBaseGUIDRepository<GestionGarleniaApi.Models.Entities.TSeguridadSocial>
    {
        DataTable CargarCombo();
        int Delete_Registro(Guid id);

        DataTable Select_Lista_RegistrosView(string nAno, bool oReport = false);
    }
    #endregion
    #region UI TSerie
    public interface ITSerieRepository : IGenericSqlBaseCharRepository<TSeries>
    {
        DataTable CargarCombo();
    }
    #endregion
    #region UI TTarifas
    public interface ITTarifasRepository : IGenericSqlBaseCharRepository<TTarifas>
    {
        DataTable CargarCombo();
    }
    #endregion
    #region UI TFamilias
    public interface ITFamiliasRepository : IGenericSqlBaseCharRepository<TFamilias>
    {
        DataTable CargarCombo();

        DataTable Select_Lista_RegistrosView(bool oReport = false);
    }
    #endregion
    #region UI TFamiliasCompras
    public interface ITFamiliasComprasRepository : IGenericSqlBaseCharRepository<TFamilias_Compras>
    {
        DataTable Select_Lista_RegistrosView(bool oReport = false);

        DataTable Select_Lista_FCDETALLE(string Code);

        DataTable CargarCombo();
    }
    #endregion
    #region UI TFamiliasComprasTarifas
    public interface ITFamiliasComprasTarifasRepository : IGenericSqlBaseCharRepository<TFamilias_Compras_Tarifas>
    {
        /// <summary>
        /// Looks a row up by two string keys, tariff then family; both are strings, so swapped
        /// arguments still compile.
        /// </summary>
        DataTable Select_Id_Registro(string tarId,string FamId);

        DataTable CargarCombo();
    }
    #endregion
    #region UI TFamiliasVentas
    /// <summary>
    /// Sub-family members take either the parent family code (eCodeFamilia) or the sub-family's own
    /// code (eCodeSubFamilia, eCode); all are strings, so passing the wrong one still compiles.
    /// </summary>
    public interface ITFamiliasVentasRepository : IGenericSqlBaseCharRepository<TFamilias_Ventas>
    {
        DataTable Select_Lista_RegistrosViewSubFamilias(bool oReport = false);

        int Delete_RegistroSubFamilia(string eCodeSubFamilia);

        DataTable Select_NewRow_RegistroSubFamilias(string eCodeFamilia);

        DataTable Select_Id_RegistroSubFamilia(string eCode);

        DataTable Select_Lista_RegistrosSubFamilia(string eCodeFamilia);

        DataTable Select_Lista_RegistrosView(bool oReport = false);

        DataTable CargarCombo();
        DataTable CargarComboSub(string eCode);
    }
    #endregion
    #region UI TArticulos
    /// <summary>
    /// Articles are string-keyed, but the compound-record members Delete_RegistroCompuestos,
    /// Select_Id_RegistroCompuesto and Select_Id_RegistrosCompuesto take long IDs, while
    /// Select_ID_RegistrosCompuestoSubTotales takes a string.
    /// </summary>
    public interface ITArticulosRepository : IGenericSqlBaseCharRepository<TArticulos>
    {
        int Delete_Registro(string eCode);

        int Delete_RegistroCompuestos(long eCode);

        DataTable Select_Lista_RegistrosView_MasVendidos12M(string delegacionCode);
        /// <summary>
        /// This view, Select_Id_Registro(string) and Select_NewRow_Registro() repeat inherited
        /// signatures exactly, hiding them; one implementing method covers each pair.
        /// </summary>
        DataTable Select_Lista_RegistrosView(bool oReport = false);

        DataTable Select_Lista_RegistrosViewStock(string CodeArticulo);
        DataTable Select_Id_RegistroCompuesto(long eID);

        DataTable Select_Id_Registro(string eID);

        DataTable Select_ID_RegistrosCompuestoSubTotales(string eId);

        /// <summary>
        /// This is a different member from Select_Id_RegistroCompuesto even though the signatures
        /// have the same shape; the names differ by one letter, so choose by name.
        /// </summary>
        DataTable Select_Id_RegistrosCompuesto(long id);

        /// <summary>
        /// boVentas defaults to true when omitted; the Like overload with a third-party code has
        /// the same shape.
        /// </summary>
        DataTable Select_Id_Registro(string eID, string eTercero, bool boVentas = true);

        DataTable Select_Id_RegistroCompuestosLike(string eID);

        DataTable Select_Id_RegistroLike(string eID);

        DataTable Select_Id_RegistroLike(string eID, string eTercero, bool boVentas = true);

        DataTable Select_NewRow_RegistroLinea(string eCodeArticulo);

        DataTable Select_NewRow_Registro();

        bool UpdateArticuloAlmacen(string eID, decimal stockActual, decimal stockMin, decimal stockMax);

        DataTable Select_Lista_RegistrosSalidas_Albaran_por_Articulo(string eCodeArticulo);

        DataTable Select_Lista_RegistrosCompras_Albaran_por_Articulo(string eCodeArticulo);

        DataTable Select_Lista_RegistrosCompuestos_por_Articulo(string eCodeArticulo);
        /// <summary>
        /// codePartida defaults to an empty string, so a stock check may omit it.
        /// </summary>
        bool ValidarStockArticuloAlmacen(string codAlmacen, string codArticulo, decimal ncantidad, string codePartida = "");
        bool InsertArticuloAlmacenPartidas(long oDocIdLinea, string Tipo, decimal eFactor);
        int Delete_RegistroPartida(long eCode, string eTipo);
        DataTable Select_Almacenes_Partidas_Stock(string codeArticulo);
        DataTable Select_Almacenes_Stock(string codeArticulo);
    }
    #endregion
    #region UI TTipoDoc
    /// <summary>
    /// CargarCombo requires a filter string, while the Compras and Ventas combo variants take no
    /// argument.
    /// </summary>
    public interface ITCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository : IGenericSqlBaseCharRepository<TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO>
    {
        DataTable CargarCombo(string Filtro);

        DataTable CargarComboCompras();

        DataTable CargarComboVentas();
    }
    #endregion

    #region UI TClientes
    /// <summary>
    /// Long-keyed document repository whose members also cover Presupuesto, Pedido and Albaran
    /// documents besides invoices, all addressed by long document IDs.
    /// </summary>
    public interface ITFacturasRepository : IGenericSqlBaseLongRepository<TCab_FacturasVenta>
    {
        DataTable Select_Lista_RegistrosLineas(string idDoc, bool boPdte = false);
        
        /// <summary>
        /// Returns a long rather than the bool used by most document operations here.
        /// </summary>
        long AnularFactura(string eEjercicio, string eDelegacion, long eDocId, string NumeroCompletoFraOrigen, string eSerie, bool AnularCompleto, string Descripcion, decimal Cantidad, decimal Precio);
        
        /// <summary>
        /// In this view, periods are ints and date bounds are strings. Select_List_EntradasDia,
        /// Select_List_Kilos and the Rendimiento reports take DateTime instead, so match each
        /// method's own types.
        /// </summary>
        DataTable Select_Lista_RegistrosView(int oEjercicio, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, bool oReport = false, bool oPteCobro = false);

        DataTable Select_Lista_RegistrosEnviados(long eDocIdPedido);

        /// <summary>
        /// The Compras, Emitidas and Recibidas views share the first seven parameter types of the
        /// main view. Emitidas adds a dni string and drops oPteCobro, and Recibidas also drops
        /// oPteCobro.
        /// </summary>
        DataTable Select_Lista_RegistrosView_Compras(int oEjercicio, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, bool oReport = false, bool oPteCobro = false);

        DataTable Select_Lista_RegistrosView_Emitidas(int oEjercicio, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, string dni, bool oReport = false);

        DataTable Select_Lista_RegistrosView_Recibidas(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, bool oReport = false);

        DataTable Select_Lista_RegistrosView_347(int oEjercicioD, decimal oImporte, bool oReport = false);

        /// <summary>
        /// The customer variant takes no invoice number, while FacturarAlbaranProveedor requires
        /// NumFra from the caller.
        /// </summary>
        bool FacturarAlbaranCliente(long eDocId, DataTable dt, DateTime fechaFra,string TipoFactura, bool oFacturaSimplificada = false);

        bool FacturarAlbaranProveedor(long eDocId, DataTable dt, string NumFra, DateTime fechaFra, string TipoFactura);

        DataTable Select_Id_Registro(long Id);

        DataTable Select_Id_RegistroLinea(long Id);

        DataTable Select_Id_RegistroLineaPresupuesto(long Id);

        /// <summary>
        /// Delegacion defaults to "00" and Serie to "F" here, in Select_NewRow_Registro and in
        /// ProximaFra; keep these three defaults in step so omitted arguments mean the same series
        /// everywhere.
        /// </summary>
        RangoFechasDto ObtenerRangoFechasFacturas(bool oNuevo, long Id, string oEjercicio, string oDelegacion = "00", string oSerie = "F");

        /// <summary>
        /// Overloads the inherited parameterless Select_NewRow_Registro; because this form needs
        /// oEjercicio, a call with no arguments binds to the inherited one.
        /// </summary>
        DataTable Select_NewRow_Registro(string oEjercicio, string oDelegacion = "00", string oSerie = "F");

        DataTable Select_NewRow_RegistroLinea(long DocId, decimal nDtolinea);

        string ProximaFra(string oEjercicio, string oDelegacion = "00", string oSerie = "F");
        
        /// <summary>
        /// Deletes by document ID plus type string, beside the inherited row-position form;
        /// Delete_RegistroLinea offers row-position and long-ID forms.
        /// </summary>
        int Delete_Registro(long eDocID, string eTipoDoc);
        
        int Delete_RegistroLinea(DataTable dt, int eRow);
        
        int Delete_RegistroLinea(long eId);
        /// <summary>
        /// Receives several document IDs packed into one string, as the eDocIds and eDocIDs
        /// parameters of the albaran-removal and FactAlb members also do.
        /// </summary>
        bool Delete_DocsLista(string eListDocID);

        DataTable Select_List_EntradasDia(DateTime fd, DateTime fh, bool oReport = false);
        DataTable Select_List_CobreDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false);

        DataTable Select_List_Kilos(DateTime fechaDesde, DateTime fechaHasta, string CodeDesde, string CodeHasta, bool oReport = false);

        DataTable Select_Factura_Emitida_Report(long oIDDoc);

        DataTable Select_Factura_Recibida_Report(long oIDDoc);
        DataTable Select_Presupuesto_Venta_Report(long oIDDoc);
        DataTable Select_Pedido_Venta_Report(long oIDDoc);
        DataTable Select_Albaran_Venta_Report(long oIDDoc);

        DataTable Select_Factura_EmitidaPie_Report(long oIDDoc);

        DataTable Select_Albaranes_Pdtes_Cliente(string idTercero);

        DataTable Select_Albaranes_Pdtes_Proveedor(string idTercero);

        DataTable Select_Presupuestos_Pdtes_Cliente(string idTercero);

        DataTable Select_Lista_RegistrosView_Facturacion(string oDelegacionCode);

        DataTable Select_Lista_RegistrosView_Facturacion_Detalle(string oDelegacionCode,string oIdTercero);

        bool EliminarAlbaranesdeFacturaCompras(long eDocIdFactura, string eDocIds);

        bool EliminarAlbaranesdeFactura(long eDocIdFactura,string eDocIds);

        bool AlbaranagregaraFactura(long eDocIdFactura,long eDocIdAlbaran);

        bool AlbaranagregaraFacturaCompras(long eDocIdFactura,long eDocIdAlbaran);

        /// <summary>
        /// Returns a bool and may write an ID back through eDocIdPedido; because the parameter is
        /// ref, the caller must pass an initialised long variable.
        /// </summary>
        bool GenerarPedidoCliente(long eDocId, DataTable dt,ref long eDocIdPedido);

        /// <summary>
        /// Returns a long and takes the same REL_PEDIV_ALBAV_ENVIOS type that
        /// ITEnvioPedidoRepository handles.
        /// </summary>
        long ServirPedidoClienteParcial(bool boGenerarAlbaran, long eDocIdAlbaran, long eDocId, long eDocIdLinea, decimal nCantidadEnvio, DateTime fechaEnvio, REL_PEDIV_ALBAV_ENVIOS datosEnvios);

        bool ServirPedidoClienteCompleto(long eDocId,REL_PEDIV_ALBAV_ENVIOS datosEnvios);

        int Marcar_Imprimido_Email(long eDocID, string eTipoDoc,string eTipoOperacion);

        /// <summary>
        /// oEjercicio defaults to 0 and both date strings to empty, so callers may pass only the
        /// third-party code; the Report variants insert a name argument before these.
        /// </summary>
        DataTable Select_Lista_Saldos_Clientes(string eCodTercero, int oEjercicio = 0, string oFechaD = "", string oFechaH = "");

        DataTable Select_Lista_Saldos_Proveedores(string eCodTercero, int oEjercicio = 0, string oFechaD = "", string oFechaH = "");

        DataTable Select_Lista_Saldos_ClientesReport(string eCodTercero, string eNombreTercero, int oEjercicio = 0, string oFechaD = "", string oFechaH = "");

        DataTable Select_Lista_Saldos_ProveedoresReport(string eCodTercero, string eNombreTercero, int oEjercicio = 0, string oFechaD = "", string oFechaH = "");

        DataTable Select_Lista_RegistrosView_Albaranes_Facturados(long eDocID);

        DataTable Select_Lista_RegistrosView_Albaranes_PdteFacturar(long eDocID);

        DataTable Select_Lista_RegistrosView_FactAlb(string eDocIDs);

        DataTable Select_Informe_Rendimiento(DateTime fechaDesde, DateTime fechaHasta);

        DataTable Select_Informe_Rendimiento_Agrupado(DateTime fechaDesde, DateTime fechaHasta);


        DataTable Select_Lista_FacturacionAutomatica_Generada();

        int Marcar_FacturacionAutomatica_EnviadoEmail(long eDocID);

        string GenerarCodigoPartida(string codeArticulo,string codeAlmacen);
        string GenerarCodigoLote();

        bool Albaran_Facturado_Pagado(long eID);

        bool Albaran_Facturado_PagadoCompras(long eID);

        bool ActualizarLineasFacturadesdeAlbaranVentas(long eDocIdAlbaran);

        bool ActualizarLineasFacturadesdeAlbaranCompras(long eDocIdAlbaran);

        bool Verifactu_FacturaesRegistradaValidar(long eDocIdFact);

        DataTable Verifactu_ObtenerFacturaesRegistrada(long eDocIdFact);

        /// <summary>
        /// Takes the FAV_VerifactuParam object, whose annotations cap each string field's length.
        /// </summary>
        bool Verifactu_CrearFAV(FAV_VerifactuParam oParams);

        /// <summary>
        /// The only asynchronous member in these interfaces, so the bool result is available only
        /// once the Task completes.
        /// </summary>
        Task<bool> GenerarFacturaElectronica(long eDociID);


        DataTable Select_KPI_VENTAS(string oFecha);

        DataTable Select_UltimosMovimientos();

    }
    #endregion

    #region TransportistaEnvios
    /// <summary>
    /// Long-keyed; adds a Select_NewRow_Registro overload taking a REL_PEDIV_ALBAV_ENVIOS instance
    /// beside the inherited parameterless form.
    /// </summary>
    public interface ITEnvioPedidoRepository : IGenericSqlBaseLongRepository<REL_PEDIV_ALBAV_ENVIOS>
    {
        DataTable Select_NewRow_Registro(REL_PEDIV_ALBAV_ENVIOS DatosEnvios);        
    }

    #endregion
}
