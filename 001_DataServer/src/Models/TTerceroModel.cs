/*
 * Forwards third-party queries, checks and deletes to a TTerceroRepository. The constructor builds
 * that repository with the third-party type it receives. Besides the main record, the methods
 * cover client, supplier and worker records, prices and bank accounts, and each returns the
 * repository's DataTable, bool, decimal, string or int unchanged. Main-record and sub-record
 * lookups take Guid ids, and several list views take string codes instead. The nombre and list
 * fields only serve the in-memory FindById.
 */
using DataServer.Entities;
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace DataServer.Models
{
    public class TTerceroModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITTerceroRepository oRepository;
        List<TTerceroModel> list = new List<TTerceroModel>();
        
        public TTerceroModel(string oTipoTercero)
        {
            // oTipoTercero is handed only to the repository's constructor and is not kept here, so
            // the repository alone decides how the type shapes the results.
            oRepository = new TTerceroRepository(oTipoTercero);
        }
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }
        public bool ValidarClienteEliminacion(Guid id)
        {
            // Returns the repository's answer for this client id unchanged; the supplier check
            // below works the same way with its own repository call.
            return oRepository.ValidarClienteEliminacion(id);
        }
        public bool ValidarProveedorEliminacion(Guid id)
        {
            return oRepository.ValidarProveedorEliminacion(id);
        }        
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        /// <summary>
        /// Main-record lookup by Guid. The client, supplier and worker variants below also take the
        /// Guid and call separate repository methods.
        /// </summary>
        public DataTable Select_Id_Registro(Guid eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_IdxDNI_RegistroCli(string eDNI, string IdCliente)
        {
            // Looks up by DNI text together with a client id passed as a string, not a Guid; both
            // go to the repository as given.
            return oRepository.Select_IdxDNI_RegistroCli(eDNI, IdCliente);
        }
        public DataTable Select_IdxDNI_RegistroPro(string eDNI, string IdCliente)
        {
            return oRepository.Select_IdxDNI_RegistroPro(eDNI, IdCliente);
        }
        public DataTable Select_Id_RegistroCli(Guid eID)
        {
            return oRepository.Select_Id_RegistroCli(eID);
        }
        public DataTable Select_Id_RegistroPro(Guid eID)
        {
            return oRepository.Select_Id_RegistroPro(eID);
        }
        public DataTable Select_Id_RegistroTrab(Guid eID)
        {
            return oRepository.Select_Id_RegistroTrab(eID);
        }

        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }
        public DataTable Select_NewRow_RegistroCli(Guid id)
        {
            // Each NewRow variant for a sub-record takes the Guid of the owning third party, while
            // the main Select_NewRow_Registro takes none.
            return oRepository.Select_NewRow_RegistroCli(id);
        }
        public DataTable Select_NewRow_RegistroPro(Guid id)
        {
            return oRepository.Select_NewRow_RegistroPro(id);
        }
        public DataTable Select_NewRow_RegistroTrab(Guid id)
        {
            return oRepository.Select_NewRow_RegistroTrab(id);
        }
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            // oReport defaults to false and is passed through unchanged.
            return oRepository.Select_Lista_RegistrosView(oReport);
        }
        public decimal ObtenerFacturado(Guid Id)
        {
            // This wrapper is named ObtenerFacturado but calls the repository's
            // ObtenerFacturacion; the decimal is returned as is.
            return oRepository.ObtenerFacturacion(Id);
        }

        public DataTable Select_Lista_RegistrosViewPrecios(string eCodeTercero, bool oReport = false)
        {
            // The price list view takes the third-party code as a string, while the other price
            // methods take Guids.
            return oRepository.Select_Lista_RegistrosViewPrecios(eCodeTercero, oReport);
        }
        public DataTable Select_NewRow_RegistroPrecios(Guid eCodeTercero)
        {
            return oRepository.Select_NewRow_RegistroPrecios(eCodeTercero);
        }
        public DataTable Select_Id_RegistroPrecios(Guid eID)
        {
            return oRepository.Select_Id_RegistroPrecios(eID);
        }

        public int Delete_RegistroPrecios(Guid id)
        {
            // Deletes one price row by its Guid and returns the repository's int.
            return oRepository.Delete_RegistroPrecios(id);
        }
        public DataTable Select_Lista_RegistroPrecios_Report(string eCodTercero)
        {
            return oRepository.Select_Lista_RegistroPrecios_Report(eCodTercero);
        }
        /// <summary>
        /// Filters the in-memory list by a case-insensitive substring of nombre. The list field is
        /// never filled in this class.
        /// </summary>
        public IEnumerable<TTerceroModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int DeleteRegistro(Guid id)
        {
            // Deletes by Guid, unlike Delete_Registro, which works from a table and a row index.
            return oRepository.DeleteRegistro(id);
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }
       
        public string ObtenerCtaContable(string codeTipoTercero, string codeTipoProveedor = "PRO")
        {
            // codeTipoProveedor defaults to "PRO" when omitted; both codes go to the repository
            // unchanged.
            return oRepository.ObtenerCtaContable(codeTipoTercero,codeTipoProveedor);
        }

        public DataTable Select_Lista_RegistrosViewCuentasBancarias(string eCodeTercero)
        {
            // Bank accounts are listed by the third party's string code but read, created and
            // deleted by Guid in the methods below.
            return oRepository.Select_Lista_RegistrosViewCuentasBancarias(eCodeTercero);
        }

        public DataTable Select_Id_RegistroCuentasBancarias(Guid eID)
        {
            return oRepository.Select_Id_RegistroCuentasBancarias(eID);
        }

        public DataTable Select_NewRow_RegistroCuentasBancarias(Guid Id)
        {
            return oRepository.Select_NewRow_RegistroCuentasBancarias(Id);
        }
        public int Delete_RegistroCuentasBancarias(Guid id)
        {
            return oRepository.Delete_RegistroCuentasBancarias(id);
        }

        public DataTable Select_Id_ProveedoresFicha(Guid eID)
        {
            // Returns the repository's supplier record for this Guid; ClientesFicha below does the
            // same for clients.
            return oRepository.Select_Id_ProveedoresFicha(eID);
        }

        public DataTable Select_Id_ClientesFicha(Guid eID)
        {
            return oRepository.Select_Id_ClientesFicha(eID);
        }
    }
}
