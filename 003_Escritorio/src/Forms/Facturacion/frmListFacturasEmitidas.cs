using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The register of issued invoices of the chosen period (Desde / Hasta), one row per invoice and VAT
    /// band.
    /// </summary>
    public class frmListFacturasEmitidas : frmMaestroLista
    {
        public frmListFacturasEmitidas()
        {
            setTitulo("Facturas emitidas");
            AgregarPeriodo();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TFACTURASVENTAS, dt));
        }

        protected override DataTable CargarDatos()
        {
            DateTime dDesde = dtpDesde.Value, dHasta = dtpHasta.Value;
            return new TFacturasModel("FACT-V").Select_Lista_RegistrosView_Emitidas(dDesde.Year, dDesde.Month, dHasta.Month, dDesde.ToString("yyyy-MM-dd"), dHasta.ToString("yyyy-MM-dd"), "", "", "", lInforme);
        }
    }
}
