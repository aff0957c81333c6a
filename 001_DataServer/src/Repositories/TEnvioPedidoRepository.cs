using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The shipments of sales orders (REL_PEDIV_ALBAV_ENVIOS, keyed by id): which delivery note
    /// served which order, the carrier, tracking number, costs and the addressee.
    /// </summary>
    public class TEnvioPedidoRepository : SqlBase, ITEnvioPedidoRepository
    {
        #region atributes
        private string oNameTable = "REL_PEDIV_ALBAV_ENVIOS";
        private string nameKey = "id";
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by id");
        }

        public DataTable Select_Id_Registro(long eID)
        {
            SqlParams.Add("Id", eID);
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        public DataTable Select_NewRow_Registro()
        {
            return this.NuevaFila(oNameTable, nameKey);
        }

        /// <summary>
        /// A new shipment row holding every value of DatosEnvios; an id of 0 is left for the
        /// database to give.
        /// </summary>
        public DataTable Select_NewRow_Registro(REL_PEDIV_ALBAV_ENVIOS DatosEnvios)
        {
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            foreach (var p in typeof(REL_PEDIV_ALBAV_ENVIOS).GetProperties())
                if (res.Columns.Contains(p.Name) && !(p.Name == nameKey && DatosEnvios.id == 0))
                    res.Rows[0][p.Name] = p.GetValue(DatosEnvios) ?? DBNull.Value;
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        #endregion
    }
}
