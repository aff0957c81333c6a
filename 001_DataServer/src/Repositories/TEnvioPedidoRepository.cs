using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The shipments of sales orders (REL_PEDIV_ALBAV_ENVIOS, keyed by the identity id): which
    /// delivery note served which order, the carrier, tracking number, costs and the addressee.
    /// </summary>
    public class TEnvioPedidoRepository : MaestroRepository, ITEnvioPedidoRepository
    {
        #region constructor

        public TEnvioPedidoRepository() : base("REL_PEDIV_ALBAV_ENVIOS", "NumSeguimiento", new[] { "id" }, false)
        {
        }

        #endregion

        #region metodos

        public DataTable Select_Id_Registro(long eID)
        {
            return Registro(eID);
        }

        /// <summary>
        /// A new shipment row holding the values DatosEnvios has (those it leaves null keep the new
        /// row's); its id is left for the database to give.
        /// </summary>
        public DataTable Select_NewRow_Registro(REL_PEDIV_ALBAV_ENVIOS DatosEnvios)
        {
            DataTable res = Select_NewRow_Registro();
            foreach (var p in typeof(REL_PEDIV_ALBAV_ENVIOS).GetProperties())
            {
                object valor = p.GetValue(DatosEnvios);
                if (p.Name != "id" && valor != null && res.Columns.Contains(p.Name))
                    res.Rows[0][p.Name] = valor;
            }
            return res;
        }

        #endregion
    }
}
