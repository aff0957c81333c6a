/*
 * Declares the Guid-keyed data-access contract for TTercero, built on the generic GUID repository
 * base. Nearly every query returns an untyped DataTable: list views, single-record reads and
 * new-row templates for the Cli, Pro and Trab variants and for the Precios and CuentasBancarias
 * child sets. Deletes return an int, the two Eliminacion checks a bool, and ObtenerFacturacion a
 * decimal.
 */
#region using

using DataServer.Entities;
using System;
using System.Data;

#endregion

namespace DataServer.Interfaces
{
    public interface ITTerceroRepository : IGenericSqlBaseGUIDRepository<TTercero>
    {
        DataTable Select_Lista_RegistrosView(bool oReport = false);
        DataTable Select_Id_RegistroTrab(Guid eID);
        DataTable Select_Id_RegistroCli(Guid eID);
        DataTable Select_Id_RegistroPro(Guid eID);
        DataTable Select_NewRow_RegistroCli(Guid Id);
        DataTable Select_NewRow_RegistroPro(Guid Id);
        DataTable Select_NewRow_RegistroTrab(Guid Id);
        /// <summary>
        /// Unlike the Guid reads, the DNI lookups take both keys as strings.
        /// </summary>
        DataTable Select_IdxDNI_RegistroCli(string eDNI, string eIdCliente);
        decimal ObtenerFacturacion(Guid Id);
        DataTable Select_IdxDNI_RegistroPro(string eDNI, string eIdProveedor);
        int DeleteRegistro(Guid Id);
        /// <summary>
        /// Callers that omit codeTipoProveedor get the literal "PRO".
        /// </summary>
        string ObtenerCtaContable(string codeTipoTercero, string codeTipoProveedor = "PRO");
        DataTable Select_Lista_RegistrosViewPrecios(string eCodeTercero, bool oReport = false);
        DataTable Select_NewRow_RegistroPrecios(Guid eCodeTercero);
        DataTable Select_Id_RegistroPrecios(Guid eID);
        int Delete_RegistroPrecios(Guid id);
        DataTable Select_Lista_RegistroPrecios_Report(string eCodTercero);
        bool ValidarClienteEliminacion(Guid id);
        bool ValidarProveedorEliminacion(Guid id);
        DataTable CargarCombo();
        DataTable Select_Lista_RegistrosViewCuentasBancarias(string eCodeTercero);
        DataTable Select_Id_RegistroCuentasBancarias(Guid eID);
        DataTable Select_NewRow_RegistroCuentasBancarias(Guid Id);
        int Delete_RegistroCuentasBancarias(Guid id);
        DataTable Select_Id_ClientesFicha(Guid eID);
        DataTable Select_Id_ProveedoresFicha(Guid eID);
    }
}
