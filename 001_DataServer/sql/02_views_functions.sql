-- Views and inline table functions the program's SQL reads (TFacturasRepository*.cs).
--
-- View_UltimosMovimientos: the dashboard's "ULTIMOS MOVIMIENTOS" grid (frmPrincipal.recargarKPI,
-- "select TOP 7 * FROM View_UltimosMovimientos"): the latest sales and purchase invoices and
-- delivery notes, newest first, in the six columns the grid titles FECHA, REFERENCIA, TIPO,
-- CONCEPTO / CLIENTE, ESTADO and IMPORTE (it styles the columns named REFERENCIA and Importe).
-- The caller has no ORDER BY, so the view keeps only the newest seven itself.
CREATE VIEW View_UltimosMovimientos AS
SELECT TOP 7 m.FECHA, m.REFERENCIA, m.TIPO, m.CONCEPTO, m.ESTADO, m.Importe
FROM (
    SELECT t.Fecha_Doc FechaOrden, t.CreateDate CreadoOrden,
           FORMAT(t.Fecha_Doc,'dd/MM/yyyy') FECHA,
           t.DelegacionCode+'/'+t.EjercicioCode+'/'+t.SerieCode+'/'+t.NumeroDoc REFERENCIA,
           N'Factura de venta' TIPO,
           t.Name CONCEPTO,
           CASE WHEN ROUND(t.nImporteTOTAL-t.nImportePagado,2)=0 THEN N'Cobrada' ELSE N'Pendiente de cobro' END ESTADO,
           FORMAT(CONVERT(DECIMAL(12,2),t.nImporteTOTAL),'N2')+N' €' Importe
    FROM TDocumentos_FAV_Cab t
    UNION ALL
    SELECT t.Fecha_Doc, t.CreateDate,
           FORMAT(t.Fecha_Doc,'dd/MM/yyyy'),
           t.DelegacionCode+'/'+t.EjercicioCode+'/'+t.SerieCode+'/'+t.NumeroDoc,
           N'Albarán de venta',
           t.Name,
           CASE WHEN EXISTS (SELECT 1 FROM REL_ALBAV_FACTV r WHERE r.DocId_ALBA=t.DocId) THEN N'Facturado' ELSE N'Pendiente de facturar' END,
           FORMAT(CONVERT(DECIMAL(12,2),t.nImporteTOTAL),'N2')+N' €'
    FROM TDocumentos_ALV_Cab t
    UNION ALL
    SELECT t.Fecha_Doc, t.CreateDate,
           FORMAT(t.Fecha_Doc,'dd/MM/yyyy'),
           t.DelegacionCode+'/'+t.EjercicioCode+'/'+t.SerieCode+'/'+t.NumeroDoc,
           N'Factura de compra',
           t.Name,
           CASE WHEN ROUND(t.nImporteTOTAL-t.nImportePagado,2)=0 THEN N'Pagada' ELSE N'Pendiente de pago' END,
           FORMAT(CONVERT(DECIMAL(12,2),t.nImporteTOTAL),'N2')+N' €'
    FROM TDocumentos_FAC_Cab t
    UNION ALL
    SELECT t.Fecha_Doc, t.CreateDate,
           FORMAT(t.Fecha_Doc,'dd/MM/yyyy'),
           t.DelegacionCode+'/'+t.EjercicioCode+'/'+t.SerieCode+'/'+t.NumeroDoc,
           N'Albarán de compra',
           t.Name,
           CASE WHEN EXISTS (SELECT 1 FROM REL_ALBAC_FACTC r WHERE r.DocId_ALBA=t.DocId) THEN N'Facturado' ELSE N'Pendiente de facturar' END,
           FORMAT(CONVERT(DECIMAL(12,2),t.nImporteTOTAL),'N2')+N' €'
    FROM TDocumentos_ALC_Cab t
) m
ORDER BY m.FechaOrden DESC, m.CreadoOrden DESC
GO

-- The statement of one customer (fn_ExtractoClientes) or supplier (fn_ExtractoProveedores) between
-- two dates given as 'yyyy-MM-dd' ('' leaves that end open): its invoices and the payments recorded
-- against them in THistorico_Doc_Pagos (TipoDOCCode 'FACT-V' / 'FACT-C'). Read by
-- Select_Lista_Saldos_* (TFacturasRepository.SaldosYRegistros.cs) for frmExtractoTercero, which hides column 0,
-- titles column 3 "Tipo Pago", shows columns 4-6 as amounts and the first row's column 6 as the
-- balance. So the rows come newest first and Saldo is the running balance up to each row (invoiced
-- less paid): the window runs from each row over the older ones that follow it, and the rows come
-- out in the window's order.
CREATE FUNCTION fn_ExtractoClientes (@CodTercero nvarchar(50), @FechaD nvarchar(10), @FechaH nvarchar(10))
RETURNS TABLE AS RETURN (
    SELECT m.DocId, FORMAT(m.Fecha,'dd/MM/yyyy') Fecha, m.Documento, m.TipoPago, m.Facturado, m.Pagado,
           SUM(m.Facturado-m.Pagado) OVER (ORDER BY m.Fecha DESC, m.Orden DESC, m.DocId DESC
                                           ROWS BETWEEN CURRENT ROW AND UNBOUNDED FOLLOWING) Saldo
    FROM (
        SELECT c.DocId, c.Fecha_Doc Fecha, 1 Orden,
               N'Factura '+c.DelegacionCode+'/'+c.EjercicioCode+'/'+c.SerieCode+'/'+c.NumeroDoc Documento,
               ISNULL(fp.Name,'') TipoPago,
               CONVERT(DECIMAL(12,2),c.nImporteTOTAL) Facturado, CONVERT(DECIMAL(12,2),0) Pagado
        FROM TDocumentos_FAV_Cab c
             LEFT JOIN TFPago fp ON fp.Code=c.CodeFPago
        WHERE c.IdTercero=@CodTercero AND
              (@FechaD='' OR CAST(c.Fecha_Doc AS date)>=@FechaD) AND (@FechaH='' OR CAST(c.Fecha_Doc AS date)<=@FechaH)
        UNION ALL
        SELECT c.DocId, p.Fecha, 2,
               N'Cobro factura '+c.DelegacionCode+'/'+c.EjercicioCode+'/'+c.SerieCode+'/'+c.NumeroDoc,
               ISNULL(tp.Name,''),
               CONVERT(DECIMAL(12,2),0), CONVERT(DECIMAL(12,2),p.nImporte)
        FROM THistorico_Doc_Pagos p
             INNER JOIN TDocumentos_FAV_Cab c ON c.DocId=p.DocId
             LEFT JOIN TTipoPago tp ON tp.Code=p.TipoCode
        WHERE p.TipoDOCCode='FACT-V' AND c.IdTercero=@CodTercero AND
              (@FechaD='' OR CAST(p.Fecha AS date)>=@FechaD) AND (@FechaH='' OR CAST(p.Fecha AS date)<=@FechaH)
    ) m
)
GO

CREATE FUNCTION fn_ExtractoProveedores (@CodTercero nvarchar(50), @FechaD nvarchar(10), @FechaH nvarchar(10))
RETURNS TABLE AS RETURN (
    SELECT m.DocId, FORMAT(m.Fecha,'dd/MM/yyyy') Fecha, m.Documento, m.TipoPago, m.Facturado, m.Pagado,
           SUM(m.Facturado-m.Pagado) OVER (ORDER BY m.Fecha DESC, m.Orden DESC, m.DocId DESC
                                           ROWS BETWEEN CURRENT ROW AND UNBOUNDED FOLLOWING) Saldo
    FROM (
        SELECT c.DocId, c.Fecha_Doc Fecha, 1 Orden,
               N'Factura '+c.DelegacionCode+'/'+c.EjercicioCode+'/'+c.SerieCode+'/'+c.NumeroDoc Documento,
               ISNULL(fp.Name,'') TipoPago,
               CONVERT(DECIMAL(12,2),c.nImporteTOTAL) Facturado, CONVERT(DECIMAL(12,2),0) Pagado
        FROM TDocumentos_FAC_Cab c
             LEFT JOIN TFPago fp ON fp.Code=c.CodeFPago
        WHERE c.IdTercero=@CodTercero AND
              (@FechaD='' OR CAST(c.Fecha_Doc AS date)>=@FechaD) AND (@FechaH='' OR CAST(c.Fecha_Doc AS date)<=@FechaH)
        UNION ALL
        SELECT c.DocId, p.Fecha, 2,
               N'Pago factura '+c.DelegacionCode+'/'+c.EjercicioCode+'/'+c.SerieCode+'/'+c.NumeroDoc,
               ISNULL(tp.Name,''),
               CONVERT(DECIMAL(12,2),0), CONVERT(DECIMAL(12,2),p.nImporte)
        FROM THistorico_Doc_Pagos p
             INNER JOIN TDocumentos_FAC_Cab c ON c.DocId=p.DocId
             LEFT JOIN TTipoPago tp ON tp.Code=p.TipoCode
        WHERE p.TipoDOCCode='FACT-C' AND c.IdTercero=@CodTercero AND
              (@FechaD='' OR CAST(p.Fecha AS date)>=@FechaD) AND (@FechaH='' OR CAST(p.Fecha AS date)<=@FechaH)
    ) m
)
GO
