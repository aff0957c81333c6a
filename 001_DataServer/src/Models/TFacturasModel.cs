using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;

using DataServer.Entities.ObjectParams;
using DataServer.Interfaces;
using DataServer.Repositories;
using DataServer.Models;
using DataServer.DTO;

namespace DataServer.Models
{

    /// <summary>
    /// Tabla Facturas, albaranes, presupuestos, pedidos
    /// </summary>
    public class TFacturasModel : SqlBase, IDisposable
    {
        private String nombre;

        //Campos
        private String oTipoDoc;

        //Repository
        ITFacturasRepository oRepository;
        List<TFacturasModel> list = new List<TFacturasModel>();

        #region Constructor
        /// <summary>
        /// eTipoDoc is passed to the repository at construction. It is not stored in oTipoDoc here.
        /// </summary>
        public TFacturasModel(String eTipoDoc)
        {
            oRepository = new TFacturasRepository(eTipoDoc);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Only updates oTipoDoc. The repository keeps the document type it was created with.
        /// </summary>
        public void changeTipoDoc(String eTipoDoc)
        {
            oTipoDoc = eTipoDoc;
        }

        /// <summary>
        /// Seleccionar registros
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }

        /// <summary>
        /// Seleccionar registros con los nombres visibles
        /// </summary>
        /// <param name="oEjercicio"></param>
        /// <param name="oPeriodoD"></param>
        /// <param name="oPeriodoH"></param>
        /// <param name="oFechaD"></param>
        /// <param name="oFechaH"></param>
        /// <param name="oNombre"></param>
        /// <param name="oSerie"></param>
        /// <param name="oReport"></param>
        /// <param name="oPteCobro"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Compras(int oEjercicio, int oPeriodoD, int oPeriodoH, String oFechaD, String oFechaH, String oNombre, String oSerie, bool oReport = false, bool oPteCobro = false)
        {
            return oRepository.Select_Lista_RegistrosView_Compras(oEjercicio, oPeriodoD, oPeriodoH, oFechaD, oFechaH, oNombre, oSerie, oReport, oPteCobro);
        }

        /// <summary>
        /// Seleccionar registros con los nombres visibles
        /// </summary>
        /// <param name="oEjercicioD"></param>
        /// <param name="oPeriodoD"></param>
        /// <param name="oPeriodoH"></param>
        /// <param name="oFechaD"></param>
        /// <param name="oFechaH"></param>
        /// <param name="oNombre"></param>
        /// <param name="oSerie"></param>
        /// <param name="oReport"></param>
        /// <param name="PteCobro"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView(int oEjercicioD, int oPeriodoD, int oPeriodoH, String oFechaD, String oFechaH, String oNombre, String oSerie, bool oReport = false, bool PteCobro = false)
        {
            return oRepository.Select_Lista_RegistrosView(oEjercicioD, oPeriodoD, oPeriodoH, oFechaD, oFechaH, oNombre, oSerie, oReport, PteCobro);
        }

        /// <summary>
        /// Seleccionar Saldos Clientes para el report
        /// </summary>
        /// <param name="eCodTercero"></param>
        /// <returns></returns>
        public DataTable Select_Lista_Saldos_ClientesReport(String eCodTercero, String eNombreTercero, int oEjercicio = 0, String oFechaD = "", String oFechaH = "")
        {
            return oRepository.Select_Lista_Saldos_ClientesReport(eCodTercero, eNombreTercero, oEjercicio, oFechaD, oFechaH);
        }

        /// <summary>
        /// Seleccionar Saldos Proveedores para el report 
        /// </summary>
        /// <param name="eCodTercero"></param>
        /// <returns></returns>
        public DataTable Select_Lista_Saldos_ProveedoresReport(String eCodTercero, String eNombreTercero, int oEjercicio = 0, String oFechaD = "", String oFechaH = "")
        {
            return oRepository.Select_Lista_Saldos_ProveedoresReport(eCodTercero, eNombreTercero, oEjercicio, oFechaD, oFechaH);
        }

        /// <summary>
        /// Seleccionar Saldos Clientes
        /// </summary>
        /// <param name="eCodTercero"></param>
        /// <returns></returns>
        public DataTable Select_Lista_Saldos_Clientes(String eCodTercero, int oEjercicio = 0, String oFechaD = "", String oFechaH = "")
        {
            return oRepository.Select_Lista_Saldos_Clientes(eCodTercero, oEjercicio, oFechaD, oFechaH);
        }

        /// <summary>
        /// Seleccionar Saldos Proveedores
        /// </summary>
        /// <param name="eCodTercero"></param>
        /// <returns></returns>
        public DataTable Select_Lista_Saldos_Proveedores(String eCodTercero, int oEjercicio = 0, String oFechaD = "", String oFechaH = "")
        {
            return oRepository.Select_Lista_Saldos_Proveedores(eCodTercero, oEjercicio, oFechaD, oFechaH);
        }

        /// <summary>
        /// Seleccionar registros previos
        /// </summary>
        /// <param name="eDocIdPedido"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosEnviados(long eDocIdPedido)
        {
            return oRepository.Select_Lista_RegistrosEnviados(eDocIdPedido);
        }

        /// <summary>
        /// Seleccionar registros de lineas
        /// </summary>
        /// <param name="idDoc"></param>
        /// <param name="boPdte">si true se recogen registros para control de pendientes</param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosLineas(String idDoc, bool boPdte = false)
        {
            return oRepository.Select_Lista_RegistrosLineas(idDoc, boPdte);
        }

        /// <summary>
        /// Obtener datos para report de factura emitida
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Factura_EmitidaPie_Report(long oIDDoc)
        {
            return oRepository.Select_Factura_EmitidaPie_Report(oIDDoc);
        }

        /// <summary>
        /// Informe cobre día
        /// </summary>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_List_CobreDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false)
        {
            return oRepository.Select_List_CobreDia(fechaDesde, fechaHasta, oReport);
        }

        /// <summary>
        /// Informe entradas dia
        /// </summary>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_List_EntradasDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false)
        {
            return oRepository.Select_List_EntradasDia(fechaDesde, fechaHasta, oReport);
        }

        /// <summary>
        /// Informe Kilos
        /// </summary>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_List_Kilos(DateTime fechaDesde, DateTime fechaHasta, String CodeDesde, String CodeHasta, bool oReport = false)
        {
            return oRepository.Select_List_Kilos(fechaDesde, fechaHasta, CodeDesde, CodeHasta, oReport);
        }

        /// <summary>
        /// Informe PEDIDOS Ventas
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Pedido_Ventas_Report(long oIDDoc)
        {
            return oRepository.Select_Pedido_Venta_Report(oIDDoc);
        }

        /// <summary>
        /// Informe ALBARANES Ventas
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Albaran_Ventas_Report(long oIDDoc)
        {
            return oRepository.Select_Albaran_Venta_Report(oIDDoc);
        }

        /// <summary>
        /// Informe PRESUPUESTOS Ventas
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Presupuesto_Ventas_Report(long oIDDoc)
        {
            return oRepository.Select_Presupuesto_Venta_Report(oIDDoc);
        }

        /// <summary>
        /// Factura Emitidas Report
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Factura_Emitida_Report(long oIDDoc)
        {
            return oRepository.Select_Factura_Emitida_Report(oIDDoc);
        }

        /// <summary>
        /// Factura Recibidas Report
        /// </summary>
        /// <param name="oIDDoc"></param>
        /// <returns></returns>
        public DataTable Select_Factura_Recibida_Report(long oIDDoc)
        {
            return oRepository.Select_Factura_Recibida_Report(oIDDoc);
        }

        /// <summary>
        /// Anular factura
        /// </summary>
        /// <param name="eEjercicio"></param>
        /// <param name="eDelegacion"></param>
        /// <param name="eDocId"></param>
        /// <param name="NumeroCompletoFraOrigen"></param>
        /// <param name="eSerie"></param>
        /// <param name="AnularCompleta"></param>
        /// <param name="Descripcion"></param>
        /// <param name="Cantidad"></param>
        /// <param name="Precio"></param>
        /// <returns></returns>
        public long AnularFactura(String eEjercicio, String eDelegacion, long eDocId, String NumeroCompletoFraOrigen, String eSerie = "R", Boolean AnularCompleta = true, String Descripcion = "", decimal Cantidad = 0, decimal Precio = 0)
        {
            return oRepository.AnularFactura(eEjercicio, eDelegacion, eDocId, NumeroCompletoFraOrigen, eSerie, AnularCompleta, Descripcion, Cantidad, Precio);
        }


        /// <summary>
        /// Seleccionar registros con los nombres visibles Recibidas
        /// </summary>
        /// <param name="oEjercicioD"></param>
        /// <param name="oPeriodoD"></param>
        /// <param name="oPeriodoH"></param>
        /// <param name="oFechaD"></param>
        /// <param name="oFechaH"></param>
        /// <param name="oNombre"></param>
        /// <param name="oSerie"></param>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Recibidas(int oEjercicioD, int oPeriodoD, int oPeriodoH, String oFechaD, String oFechaH, String oNombre, String oSerie, bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView_Recibidas(oEjercicioD, oPeriodoD, oPeriodoH, oFechaD, oFechaH, oNombre, oSerie, oReport);
        }

        /// <summary>
        /// Seleccionar registros con los nombres visibles
        /// </summary>
        /// <param name="oEjercicioD"></param>
        /// <param name="oPeriodoD"></param>
        /// <param name="oPeriodoH"></param>
        /// <param name="oFechaD"></param>
        /// <param name="oFechaH"></param>
        /// <param name="oNombre"></param>
        /// <param name="oSerie"></param>
        /// <param name="dni"></param>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Emitidas(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, string dni, bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView_Emitidas(oEjercicioD, oPeriodoD, oPeriodoH, oFechaD, oFechaH, oNombre, oSerie, dni, oReport);
        }

        /// <summary>
        /// Seleccionar registros 347
        /// </summary>
        /// <param name="oEjercicioD"></param>
        /// <param name="oImporte"></param>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_347(int oEjercicioD, decimal oImporte, bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView_347(oEjercicioD, oImporte, oReport);
        }

        /// <summary>
        /// Seleccionar un registro
        /// </summary>
        /// <param name="eID"></param>
        /// <returns></returns>
        public DataTable Select_Id_Registro(long eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }

        /// <summary>
        /// Seleccionar línea de albarán
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public DataTable Select_Id_RegistroLinea(Int64 Id)
        {
            return oRepository.Select_Id_RegistroLinea(Id);
        }

        /// <summary>
        /// Seleccionar línea de presupuesto
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public DataTable Select_Id_RegistroLineaPresupuesto(Int64 Id)
        {
            return oRepository.Select_Id_RegistroLineaPresupuesto(Id);
        }

        /// <summary>
        /// Obtener estructura para nuevo registro
        /// </summary>
        /// <returns></returns>
        public DataTable Select_NewRow_Registro(String oEjercicio, String oDelegacion = "00", String oSerie = "F")
        {
            return oRepository.Select_NewRow_Registro(oEjercicio, oDelegacion, oSerie);
        }

        /// <summary>
        /// Obtener estructura para nuevo registro Linea
        /// </summary>
        /// <returns></returns>
        public DataTable Select_NewRow_RegistroLinea(long oDocId, decimal nPorcDtolinea)
        {
            return oRepository.Select_NewRow_RegistroLinea(oDocId, nPorcDtolinea);
        }

        /// <summary>
        /// Obtener próxima factura
        /// </summary>
        /// <param name="oEjercicio"></param>
        /// <param name="oDelegacion"></param>
        /// <param name="oSerie"></param>
        /// <returns></returns>
        public String ProximaFra(String oEjercicio, String oDelegacion = "00", String oSerie = "F")
        {
            return oRepository.ProximaFra(oEjercicio, oDelegacion, oSerie);
        }

        /// <summary>
        /// Obtener Rango de fechas para control
        /// </summary>
        /// <param name="oEjercicio"></param>
        /// <param name="oDelegacion"></param>
        /// <param name="oSerie"></param>
        /// <returns></returns>
        public RangoFechasDto ObtenerRangoFechasFacturas(Boolean oNuevo, long oId, String oEjercicio, String oDelegacion = "00", String oSerie = "F")
        {
            return oRepository.ObtenerRangoFechasFacturas(oNuevo, oId, oEjercicio, oDelegacion, oSerie);
        }

        /// <summary>
        /// Busqueda en memoria
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<TFacturasModel> FindById(String filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// Borrar docs pasados en array
        /// </summary>
        /// <param name="eListDocID"></param>
        /// <returns></returns>
        public Boolean Delete_DocsLista(String eListDocID)
        {
            return oRepository.Delete_DocsLista(eListDocID);
        }

        /// <summary>
        /// Borrar registro
        /// </summary>
        /// <param name="eDocID"></param>
        /// <param name="eTipoDoc"></param>
        /// <returns></returns>
        public int Delete_Registro(long eDocID, String eTipoDoc)
        {
            return oRepository.Delete_Registro(eDocID, eTipoDoc);
        }

        /// <summary>
        /// Borrar registro
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="eRow"></param>
        /// <returns></returns>
        public int Delete_Registro(System.Data.DataTable dt, int eRow)
        {
            return ((IGenericSqlBaseLongRepository<TCab_FacturasVenta>)oRepository).Delete_Registro(dt, eRow);
        }

        /// <summary>
        /// Borrar registro de linea
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="eRow"></param>
        /// <returns></returns>
        public int Delete_RegistroLinea(System.Data.DataTable dt, int eRow)
        {
            return oRepository.Delete_RegistroLinea(dt, eRow);

        }

        /// <summary>
        /// Borrar registro linea
        /// </summary>
        /// <param name="eId"></param>
        /// <returns></returns>
        public int Delete_RegistroLinea(Int64 eId)
        {
            return oRepository.Delete_RegistroLinea(eId);

        }

        /// <summary>
        /// Marcar documento como enviado por email
        /// </summary>
        /// <param name="eDocID"></param>
        /// <param name="eTipoDoc"></param>
        /// <returns></returns>
        public int Marcar_Imprimido_Email(long eDocID, String eTipoDoc, String eTipoOperacion)
        {
            return oRepository.Marcar_Imprimido_Email(eDocID, eTipoDoc, eTipoOperacion);
        }

        /// <summary>
        /// Seleccionar registros de albaranes pendientes de proveedor
        /// </summary>
        /// <param name="idTercero"></param>
        /// <returns></returns>
        public DataTable Select_Albaranes_Pdtes_Proveedor(String idTercero)
        {
            return oRepository.Select_Albaranes_Pdtes_Proveedor(idTercero);
        }
        /// <summary>
        /// Seleccionar registros de albaranes pendientes de cliente
        /// </summary>
        /// <param name="idTercero"></param>
        /// <returns></returns>
        public DataTable Select_Albaranes_Pdtes_Cliente(String idTercero)
        {
            return oRepository.Select_Albaranes_Pdtes_Cliente(idTercero);
        }

        /// <summary>
        /// Seleccionar registros de presupuestos pendientes de cliente
        /// </summary>
        /// <param name="idTercero"></param>
        /// <returns></returns>
        public DataTable Select_Presupuestos_Pdtes_Cliente(String idTercero)
        {
            return oRepository.Select_Presupuestos_Pdtes_Cliente(idTercero);
        }

        /// <summary>
        /// Facturar un albaran proveedor
        /// </summary>
        /// <param name="eDocId"></param>
        /// <param name="dt"></param>
        /// <param name="NumFactura"></param>
        /// <param name="fechafra"></param>
        /// <param name="tipoFactura"></param>
        /// <returns></returns>
        public Boolean FacturarAlbaranProveedor(long eDocId, System.Data.DataTable dt, String NumFactura, DateTime fechafra, String tipoFactura)
        {
            return oRepository.FacturarAlbaranProveedor(eDocId, dt, NumFactura, fechafra, tipoFactura);
        }

        /// <summary>
        /// Facturar un albaran cliente
        /// </summary>
        /// <param name="eDocId"></param>
        /// <param name="dt"></param>
        /// <param name="fechafra"></param>
        /// <param name="tipoFactura"></param>
        /// <param name="oFacturaSimplificada"></param>
        /// <returns></returns>
        public Boolean FacturarAlbaranCliente(long eDocId, System.Data.DataTable dt, DateTime fechafra, String tipoFactura, Boolean oFacturaSimplificada = false)
        {
            return oRepository.FacturarAlbaranCliente(eDocId, dt, fechafra, tipoFactura, oFacturaSimplificada);
        }

        /// <summary>
        /// Eliminar albaranes de factura
        /// </summary>
        /// <param name="eDocIdFactura"></param>
        /// <param name="eDocIds"></param>
        /// <returns></returns>
        public Boolean EliminarAlbaranFactura(long eDocIdFactura, string eDocIds)
        {
            return oRepository.EliminarAlbaranesdeFactura(eDocIdFactura, eDocIds);
        }

        /// <summary>
        /// Eliminar albaranes de factura de compra
        /// </summary>
        /// <param name="eDocIdFactura"></param>
        /// <param name="eDocIds"></param>
        /// <returns></returns>
        public Boolean EliminarAlbaranFacturaCompras(long eDocIdFactura, string eDocIds)
        {
            return oRepository.EliminarAlbaranesdeFacturaCompras(eDocIdFactura, eDocIds);
        }

        /// <summary>
        /// Generar pedido de cliente con la selección de albaranes
        /// </summary>
        /// <param name="eDocId"></param>
        /// <param name="dt"></param>
        /// <param name="eDocIdPedido"></param>
        /// <returns></returns>
        public Boolean GenerarPedidoCliente(long eDocId, System.Data.DataTable dt, ref long eDocIdPedido)
        {
            return oRepository.GenerarPedidoCliente(eDocId, dt, ref eDocIdPedido);
        }

        /// <summary>
        /// Servir pedido cliente entero
        /// </summary>
        /// <param name="eDocId"></param>
        /// <returns></returns>
        public Boolean ServirPedidoClienteCompleto(long eDocId, DataServer.Entities.REL_PEDIV_ALBAV_ENVIOS datosEnvios)
        {
            return oRepository.ServirPedidoClienteCompleto(eDocId, datosEnvios);
        }


        /// <summary>
        /// Servir Pedido de Cliente Parcial
        /// </summary>
        /// <param name="eDocId"></param>
        /// <param name="eDocIdLinea"></param>
        /// <param name="nCantidadEnvio"></param>
        /// <returns>regresamos el docid del albaran generado</returns>
        public long ServirPedidoClienteParcial(bool boGenerarAlbaran, long eDocIdAlbaran, long eDocId, long eDocIdLinea, decimal nCantidadEnvio, DateTime fechaEnvio, DataServer.Entities.REL_PEDIV_ALBAV_ENVIOS datosEnvios)
        {
            return oRepository.ServirPedidoClienteParcial(boGenerarAlbaran,eDocIdAlbaran, eDocId, eDocIdLinea, nCantidadEnvio, fechaEnvio, datosEnvios);
        }


        /// <summary>
        /// Agregar albaran a factura ya existente
        /// </summary>
        /// <param name="eDocIdFactura"></param>
        /// <param name="eDocIdAlbaran"></param>
        /// <returns></returns>
        public Boolean AlbaranagregaraFactura(long eDocIdFactura, long eDocIdAlbaran)
        {
            return oRepository.AlbaranagregaraFactura(eDocIdFactura, eDocIdAlbaran);
        }

        /// <summary>
        /// Agregar albaran a factura ya existente
        /// </summary>
        /// <param name="eDocIdFactura"></param>
        /// <param name="eDocIdAlbaran"></param>
        /// <returns></returns>
        public Boolean AlbaranagregaraFacturaCompras(long eDocIdFactura, long eDocIdAlbaran)
        {
            return oRepository.AlbaranagregaraFacturaCompras(eDocIdFactura, eDocIdAlbaran);
        }

        /// <summary>
        /// Seleccionar registros facturados de cada una
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Albaranes_Facturados(long eDocID)
        {
            return oRepository.Select_Lista_RegistrosView_Albaranes_Facturados(eDocID);
        }
        /// <summary>
        /// Seleccionar registros facturados de cada una
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Albaranes_PdteFacturar(long eDocID)
        {
            return oRepository.Select_Lista_RegistrosView_Albaranes_PdteFacturar(eDocID);
        }

        /// <summary>
        /// Seleccionar registros de facturación de cada delegación
        /// </summary>
        /// <param name="oDelegacionCode"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Facturacion(String oDelegacionCode)
        {
            return oRepository.Select_Lista_RegistrosView_Facturacion(oDelegacionCode);
        }

        /// <summary>
        /// Seleccionar registros de facturación de cada delegación
        /// </summary>
        /// <param name="oDelegacionCode"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_Facturacion_Detalle(String oDelegacionCode, String oIdtercero)
        {
            return oRepository.Select_Lista_RegistrosView_Facturacion_Detalle(oDelegacionCode, oIdtercero);
        }

        /// <summary>
        /// Seleccionar registros de facturación de cada delegación
        /// </summary>
        /// <param name="eDocIDs"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView_FactAlb(String eDocIDs)
        {
            return oRepository.Select_Lista_RegistrosView_FactAlb(eDocIDs);
        }

        /// <summary>
        /// Seleccionar registros de productividad 
        /// </summary>
        /// <param name="fechaDesde"></param>
        /// <param name="fechaHasta"></param>
        /// <returns></returns>
        public DataTable Select_Informe_Rendimiento(DateTime fechaDesde, DateTime fechaHasta)
        {
            return oRepository.Select_Informe_Rendimiento(fechaDesde, fechaHasta);
        }

        /// <summary>
        /// Seleccionar registros de productividad agrupado
        /// </summary>
        /// <param name="fechaDesde"></param>
        /// <param name="fechaHasta"></param>
        /// <returns></returns>
        public DataTable Select_Informe_Rendimiento_Agrupado(DateTime fechaDesde, DateTime fechaHasta)
        {
            return oRepository.Select_Informe_Rendimiento_Agrupado(fechaDesde, fechaHasta);
        }

        /// <summary>
        /// Seleccionar registros de facturacion generada
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_FacturacionAutomatica_Generada()
        {
            return oRepository.Select_Lista_FacturacionAutomatica_Generada();
        }

        /// <summary>
        /// Marcar documento generado de facturación automática por email como enviado
        /// </summary>
        /// <param name="eDocID"></param>
        /// <returns></returns>
        public int Marcar_FacturacionAutomatica_EnviadoEmail(long eDocID)
        {
            return oRepository.Marcar_FacturacionAutomatica_EnviadoEmail(eDocID);
        }

        /// <summary>
        /// Generar código de lote
        /// </summary>
        /// <returns></returns>
        public String GenerarCodigoLote()
        {
            return oRepository.GenerarCodigoLote();
        }

        /// <summary>
        /// Generar código de partida
        /// </summary>
        /// <param name="codeArticulo"></param>
        /// <param name="codeAlmacen"></param>
        /// <returns></returns>
        public String GenerarCodigoPartida(String codeArticulo, String codeAlmacen)
        {
            return oRepository.GenerarCodigoPartida(codeArticulo, codeAlmacen);
        }

        /// <summary>
        /// Comprobar si albaran se puede cambiar
        /// </summary>
        /// <param name="eID"></param>
        /// <returns></returns>
        public bool Albaran_Facturado_Pagado(long eID)
        {
            return oRepository.Albaran_Facturado_Pagado(eID);
        }

        /// <summary>
        /// Comprobar si albaran se puede cambiar
        /// </summary>
        /// <param name="eID"></param>
        /// <returns></returns>
        public bool Albaran_Facturado_PagadoCompras(long eID)
        {
            return oRepository.Albaran_Facturado_PagadoCompras(eID);
        }

        /// <summary>
        /// Actualizar cantidad fra desde albaran
        /// </summary>
        /// <param name="eDocIdAlbaran"></param>
        /// <returns></returns>
        public bool ActualizarLineasFacturadesdeAlbaranCompras(long eDocIdAlbaran)
        {
            return oRepository.ActualizarLineasFacturadesdeAlbaranCompras(eDocIdAlbaran);
        }

        /// <summary>
        /// Actualizar cantidad fra desde albaran
        /// </summary>
        /// <param name="eDocIdAlbaran"></param>
        /// <returns></returns>
        public bool ActualizarLineasFacturadesdeAlbaranVentas(long eDocIdAlbaran)
        {
            return oRepository.ActualizarLineasFacturadesdeAlbaranVentas(eDocIdAlbaran);
        }

        /// <summary>
        /// Dar de alta la factura rectificativa Verifactu
        /// </summary>
        /// <param name="eDocIdFact"></param>
        /// <returns></returns>
        public bool Verifactu_FacturaesRegistradaValidar(long eDocIdFact)
        {
            return oRepository.Verifactu_FacturaesRegistradaValidar(eDocIdFact);
        }

        /// <summary>
        /// Obtener datos de la factura rectificativa Verifactu
        /// </summary>
        /// <param name="eDocIdFact"></param>
        /// <returns></returns>
        public DataTable Verifactu_ObtenerFacturaesRegistrada(long eDocIdFact)
        {
            return oRepository.Verifactu_ObtenerFacturaesRegistrada(eDocIdFact);
        }

        /// <summary>
        /// Dar de alta la factura rectificativa Verifactu
        /// </summary>
        /// <param name="oParams"></param>
        /// <returns></returns>
        public bool Verifactu_CrearFAV(FAV_VerifactuParam oParams)
        {
            return oRepository.Verifactu_CrearFAV(oParams);
        }

        /// <summary>
        /// Obtener ultimos 10 movimientos
        /// </summary>
        /// <returns></returns>
        public DataTable Select_UltimosMovimientos()
        {
            return oRepository.Select_UltimosMovimientos();
        }

        /// <summary>
        /// Validar DNI
        /// </summary>
        /// <param name="oDni"></param>
        /// <param name="oNombre"></param>
        /// <returns></returns>
        public async Task<bool> ValidarNIFAsync(String oDni, String oNombre)
        {
            VerifactuRepository o = new VerifactuRepository();
            Entities.ObjectParams.Verifactu.ValidarNif item = new Entities.ObjectParams.Verifactu.ValidarNif();
            item.RelatedPartyID = oDni;
            item.RelatedPartyName = oNombre;

            var oRespuesta = await o.ValidarNifAsync(item);
            if (oRespuesta.ResultCode == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Generar Factura electrónica
        /// </summary>
        /// <param name="eDocIdFact"></param>
        /// <returns></returns>
        public async Task<bool> GenerarFacturaElectronica(long eDocIdFact)
        {
            return await oRepository.GenerarFacturaElectronica(eDocIdFact);
        }

        /// <summary>
        /// Obtener datos del KPI VENTAS para ventas de hoy
        /// </summary>
        /// <param name="oFecha"></param>
        /// <returns></returns>
        public DataTable Select_KPI_VENTAS(string oFecha)
        {
            return oRepository.Select_KPI_VENTAS(oFecha);
        }

        #endregion

        public void Dispose()
        {
        }
    }

}
