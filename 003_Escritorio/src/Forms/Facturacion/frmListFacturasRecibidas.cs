using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The register of received invoices of the chosen period (Desde / Hasta), one row per invoice and
    /// VAT band.
    /// </summary>
    public class frmListFacturasRecibidas : frmMaestroLista
    {
        public frmListFacturasRecibidas()
        {
            setTitulo("Facturas recibidas");
            AgregarPeriodo();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TFACTURASCOMPRAS, dt));
        }

        protected override DataTable CargarDatos()
        {
            DateTime dDesde = dtpDesde.Value, dHasta = dtpHasta.Value;
            return new TFacturasModel("FACT-C").Select_Lista_RegistrosView_Recibidas(dDesde.Year, dDesde.Month, dHasta.Month, dDesde.ToString("yyyy-MM-dd"), dHasta.ToString("yyyy-MM-dd"), "", "", lInforme);
        }
    }
}
