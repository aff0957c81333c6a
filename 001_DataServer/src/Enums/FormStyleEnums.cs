/*
 * Declares TipoBarra, which names toolbar groups, and TipoBoton, which names buttons. Neither enum
 * sets explicit values, so each member's number is its zero-based position. Some names appear in
 * both enums with different numbers: Salir is 24 in TipoBarra but 5 in TipoBoton, and Facturar is
 * 28 versus 23.
 */
namespace DataServer.Enums
{
    /// <summary>
    /// Inserting a member anywhere but the end shifts the numeric value of every later member,
    /// which changes any value stored or compared as an integer.
    /// </summary>
    public enum TipoBarra
    {
        PresupuestoVentas,
        PedidoVentas,
        AlbaranesVentas,
        FacturasVentas,
        AlbaranesCompras,
        FacturasCompras,
        AlbaranesEntrada,
        CobrosPagos,
        Categorias,
        Empleados,
        Nominas,
        SegSocial,
        Almacenes,
        Articulos,
        Familias,
        TipoIva,
        Clientes,
        Proveedores,
        FormasPago,
        InformeFrasEmitidas,
        InformeFrasRecibidas,
        InformeAlbaranesEmitidos,
        Informe347,
        InformeEntradas,
        Salir,
        Transportes,
        EstadosEnvios,
        InformeRendimiento,
        Facturar,
        FacturacionGenerada
    }

    /// <summary>
    /// The trailing blank line after BajoMinimos is harmless; new buttons appended after
    /// BajoMinimos keep every existing value unchanged.
    /// </summary>
    public enum TipoBoton
    {
        Nuevo,
        Modificar,
        Eliminar,
        Imprimir,
        Ficha,
        Salir,
        Grabar,
        Cancelar,
        AddRole,
        AddRoleAll,
        DelRole,
        DelRoleAll,
        ImprimirPdf,
        EnviarMail ,
        ImprimirTicket,
        ImprimirDetalle,
        NuevoLinea,
        ModificarLinea,
        EliminarLinea,
        EliminarLineaEnviada,
        Cobrar,
        Anular,
        Buscar,
        Facturar,
        GenerarPedido,
        GenerarAlbaran,
        GestionarAlbaranes,
        Extracto,
        PreciosPresonalizados,
        ServirPedido,
        Albaran,
        ArticulosMasVendidos,
        Inventario,
        BajoMinimos

    }
}
