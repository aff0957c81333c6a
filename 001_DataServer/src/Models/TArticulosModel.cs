/*
 * Exposes article data by forwarding each call unchanged to a TArticulosRepository that the
 * constructor creates. The calls cover lists, views, single and like-matched records, blank rows,
 * composite records, stock per warehouse and batch, stock updates and deletes. The model adds no
 * validation, caching or conversion: arguments reach the repository as given, default values
 * included. The DataTable, int or bool the repository returns comes back untouched, and exceptions
 * propagate to the caller. FindById is the only member that never touches the repository; it
 * filters this instance's own in-memory list. Nothing beyond construction has to be called first.
 */
using DataServer.Entities;
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TArticulosModel : SqlBase, IDisposable
    {
        /// <summary>
        /// FindById compares this value against the filter text for each instance held in list.
        /// </summary>
        private string nombre;
        /// <summary>
        /// Set once in the constructor; every data method except FindById goes through it, so
        /// swapping the concrete repository needs a change only there.
        /// </summary>
        private readonly ITArticulosRepository oRepository;
        /// <summary>
        /// Starts empty at construction; FindById searches only this list, never the repository's
        /// data.
        /// </summary>
        private List<TArticulosModel> list = new List<TArticulosModel>();

        /// <summary>
        /// Each model instance builds its own repository, so two models share no repository state.
        /// </summary>
        public TArticulosModel()
        {
            oRepository = new TArticulosRepository();
        }

        /// <summary>
        /// The delegation code is passed through as given; this layer does not check it for null or
        /// empty.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_MasVendidos12M(string delegacionCode)
        {
            return oRepository.Select_Lista_RegistrosView_MasVendidos12M(delegacionCode);
        }


        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }

        /// <summary>
        /// Called with no argument, the repository receives oReport = false.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }

        /// <summary>
        /// This lookup and the two that follow take the same article code and differ only in which
        /// repository query they reach.
        /// </summary>
        public DataTable Select_Lista_RegistrosSalidas_Albaran_por_Articulo(string eCodeArticulo)
        {
            return oRepository.Select_Lista_RegistrosSalidas_Albaran_por_Articulo(eCodeArticulo);
        }
        public DataTable Select_Lista_RegistrosCompras_Albaran_por_Articulo(string eCodeArticulo)
        {
            return oRepository.Select_Lista_RegistrosCompras_Albaran_por_Articulo(eCodeArticulo);
        }
        public DataTable Select_Lista_RegistrosCompuestos_por_Articulo(string eCodeArticulo)
        {
            return oRepository.Select_Lista_RegistrosCompuestos_por_Articulo(eCodeArticulo);
        }

        public DataTable Select_Lista_RegistrosViewStock(string oCodeArticulo)
        {
            return oRepository.Select_Lista_RegistrosViewStock(oCodeArticulo);
        }


        /// <summary>
        /// Forwards to the repository's Select_Id_RegistroLike; this overload sends only the search
        /// text, with no third party or oVentas flag.
        /// </summary>
        public DataTable Select_Id_RegistrolIKE(string eID)
        {
            return oRepository.Select_Id_RegistroLike(eID);
        }

        /// <summary>
        /// Example: Select_Id_RegistrolIKE("A1", "T01") reaches the repository as ("A1", "T01",
        /// true), because oVentas defaults to true.
        /// </summary>
        public DataTable Select_Id_RegistrolIKE(string eID, string oTercero, bool oVentas = true)
        {
            return oRepository.Select_Id_RegistroLike(eID, oTercero, oVentas);
        }
        public DataTable Select_Id_RegistroCompuestolIKE(string eID)
        {
            return oRepository.Select_Id_RegistroCompuestosLike(eID);
        }

        /// <summary>
        /// Takes the id as a string, while Select_Id_RegistroCompuesto and
        /// Delete_RegistroCompuestos take a long.
        /// </summary>
        public DataTable Select_ID_RegistrosCompuestoSubTotales(string eId)
        { 
            return oRepository.Select_ID_RegistrosCompuestoSubTotales(eId);
        }
        
        public DataTable Select_Id_RegistroCompuesto(long eID)
        {
            return oRepository.Select_Id_RegistroCompuesto(eID);
        }

        public DataTable Select_Id_Registro(string eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_Id_Registro(string eID, string oTercero, bool oVentas = true )
        {
            return oRepository.Select_Id_Registro(eID, oTercero, oVentas);
        }
        /// <summary>
        /// Returns whatever table the repository builds for the article code; nothing is written
        /// back from here.
        /// </summary>
        public DataTable Select_NewRow_RegistroLinea(string eCodeArticulo)
        {
            return oRepository.Select_NewRow_RegistroLinea(eCodeArticulo);
        }

        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }


        /// <summary>
        /// The repository's bool is the only success signal; the three stock figures go through
        /// with no range or ordering check in this layer.
        /// </summary>
        public bool UpdateArticuloAlmacen(string eID,decimal stockActual, decimal stockMin, decimal stockMax)
        {
            return oRepository.UpdateArticuloAlmacen(eID, stockActual, stockMin, stockMax);
        }
        
        /// <summary>
        /// Uppercases both sides for a case-insensitive substring match, so filter "abc" matches
        /// nombre "XABCY". FindAll returns a new List. A null filtro or null nombre throws
        /// NullReferenceException as soon as an element is tested.
        /// </summary>
        public IEnumerable<TArticulosModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// Passes the table and row index as they are; eRow is not checked against dt.Rows.Count
        /// here.
        /// </summary>
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }

        public int Delete_Registro(string eCode)
        {
            return oRepository.Delete_Registro(eCode);
        }

        public int Delete_RegistroCompuestos(long eCode)
        {
            return oRepository.Delete_RegistroCompuestos(eCode);
        }

        /// <summary>
        /// The result comes straight from the repository, so the stock rule and its handling of
        /// codePartida are decided there.
        /// </summary>
        public bool ValidarStockArticuloAlmacen(string codAlmacen, string codArticulo, decimal ncantidad, string codePartida)
        {
            return oRepository.ValidarStockArticuloAlmacen(codAlmacen, codArticulo, ncantidad, codePartida); 
        }
        
        public bool InsertArticuloAlmacenPartidas(long oDocIdLinea, string Tipo, decimal eFactor)
        {
            return oRepository.InsertArticuloAlmacenPartidas(oDocIdLinea,Tipo, eFactor);
        }
        
        public int Delete_RegistroPartida(long eCode, string eTipo)
        {
            return oRepository.Delete_RegistroPartida(eCode, eTipo);
        }

        public DataTable Select_Almacenes_Partidas_Stock(string codeArticulo)
        { 
            return oRepository.Select_Almacenes_Partidas_Stock(codeArticulo);
        }
        
        public DataTable Select_Almacenes_Stock(string codeArticulo)
        {
            return oRepository.Select_Almacenes_Stock(codeArticulo);
        }

        /// <summary>
        /// Empty body: disposing neither releases the repository nor clears list.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
