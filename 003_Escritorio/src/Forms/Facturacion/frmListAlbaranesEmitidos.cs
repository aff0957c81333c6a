using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The register of issued delivery notes of the chosen period (Desde / Hasta), one row per note and
    /// VAT band.
    /// </summary>
    public class frmListAlbaranesEmitidos : frmMaestroLista
    {
        public frmListAlbaranesEmitidos()
        {
            setTitulo("Albaranes emitidos");
            AgregarPeriodo();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TALBARANESENTRADAS, dt));
        }

        protected override DataTable CargarDatos()
        {
            DateTime dDesde = dtpDesde.Value, dHasta = dtpHasta.Value;
            return new TFacturasModel("ALBA-V").Select_Lista_RegistrosView_Emitidas(dDesde.Year, dDesde.Month, dHasta.Month, dDesde.ToString("yyyy-MM-dd"), dHasta.ToString("yyyy-MM-dd"), "", "", "", lInforme);
        }
    }
}
