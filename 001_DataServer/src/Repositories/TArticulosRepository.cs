using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Articles (TArticulos), their stock per warehouse (TArticulos_Almacen), their components
    /// (TArticulos_Compuestos) and the lot movements of their stock (TArticulos_Almacen_Partidas).
    /// </summary>
    public class TArticulosRepository : MaestroRepository, ITArticulosRepository
    {
        #region atributes
        private string oNameTableAlmacen = "TArticulos_Almacen";
        private string oNameTableCompuestos = "TArticulos_Compuestos";
        private string oNameTablePartidas = "TArticulos_Almacen_Partidas";
        private readonly Tabla oCompuestos = new Tabla("TArticulos_Compuestos", true, "Id");

        /// <summary>
        /// The columns a document line takes from an article: its price for the third party
        /// (nPrecio), discount, VAT, and the last and average purchase cost, read from the purchase
        /// delivery notes (the article's cost price when it has none).
        /// </summary>
        private string oCamposLinea = @"
               A.Code, A.Name, A.CodeIva, A.CodeAlmacenDefecto, A.CodeProyecto, A.CodeFamilia,
               {0} nPrecio, {1} DtoLinea,
               ISNULL((SELECT UC.nPrecio FROM TDocumentos_ALC_Lineas UC
                       WHERE UC.Id = (SELECT MAX(U2.Id) FROM TDocumentos_ALC_Lineas U2 WHERE U2.CodeArticulo = A.Code)),
                      A.PrecioCoste) UltimoCoste,
               ISNULL((SELECT SUM(PM.nCantidad * PM.nPrecio) / SUM(PM.nCantidad) FROM TDocumentos_ALC_Lineas PM
                       WHERE PM.CodeArticulo = A.Code AND PM.nCantidad > 0),
                      A.PrecioCoste) PrecioCosteMedio ";
        #endregion

        #region constructor

        public TArticulosRepository() : base("TArticulos")
        {
        }

        #endregion

        #region metodos

        /// <summary>
        /// The article list with its family and total stock; the report version gives the amounts
        /// as formatted text.
        /// </summary>
        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            string oCampos = oReport
                ? @"A.Code Codigo, A.Name Nombre, ISNULL(F.Name,'') Familia,
                    FORMAT(CONVERT(DECIMAL(12,2),A.PrecioCoste),'N2') [Precio Coste],
                    FORMAT(CONVERT(DECIMAL(12,2),A.PrecioVenta),'N2') [Precio Venta],
                    A.CodeIva Iva,
                    FORMAT(CONVERT(DECIMAL(12,2),ISNULL((SELECT SUM(S.StockActual) FROM TArticulos_Almacen S WHERE S.CodeArticulo = A.Code),0)),'N2') Stock"
                : @"A.Code Codigo, A.Name Nombre, ISNULL(F.Name,'') Familia,
                    A.PrecioCoste [Precio Coste], A.PrecioVenta [Precio Venta], A.CodeIva Iva,
                    ISNULL((SELECT SUM(S.StockActual) FROM TArticulos_Almacen S WHERE S.CodeArticulo = A.Code),0) Stock";
            return SqlSelect(oNameTable, "select " + oCampos + @"
                from TArticulos A LEFT JOIN TFamilias_Ventas F ON F.Code = A.CodeFamilia" + Where("A.") + " order by A.Code");
        }

        /// <summary>
        /// The articles sold on the branch's delivery notes in the last twelve months, the most
        /// sold first.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_MasVendidos12M(string delegacionCode)
        {
            SqlParams.Add("Delegacion", delegacionCode ?? "");
            SqlParams.Add("Desde", DateTime.Today.AddMonths(-12));
            #region comandosql
            string comandoSQL = @"
                SELECT L.CodeArticulo Codigo, A.Name Nombre,
                       SUM(L.nCantidad) Cantidad,
                       SUM(L.nImporteNeto) Importe
                FROM TDocumentos_ALV_Cab C
                     INNER JOIN TDocumentos_ALV_Lineas L ON C.DocId = L.DocId
                     INNER JOIN TArticulos A ON A.Code = L.CodeArticulo" +
                Where("C.", "C.DelegacionCode = @Delegacion", "C.Fecha_Doc >= @Desde") + @"
                GROUP BY L.CodeArticulo, A.Name
                ORDER BY SUM(L.nCantidad) DESC";
            #endregion
            return SqlSelect(oNameTable, comandoSQL);
        }

        /// <summary>
        /// The stock grid of the article editor: column 0 is the warehouse line id, 1 the
        /// warehouse, 2 to 4 current, minimum and maximum stock, and 5 to 11 the line's own
        /// columns the editor stamps and hides.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewStock(string CodeArticulo)
        {
            SqlParams.Add("Code", CodeArticulo ?? "");
            DataTable res = SqlSelect(oNameTableAlmacen, @"
                SELECT S.Id, ISNULL(AL.Name, S.CodeAlmacen) Almacen, S.StockActual, S.StockMinimo, S.StockMaximo,
                       S.CodeAlmacen, S.CodeArticulo, S.ApplicationCode, S.BussinessCode, S.IsActive, S.ModifyUser, S.ModifyDate
                FROM TArticulos_Almacen S LEFT JOIN TAlmacen AL ON AL.Code = S.CodeAlmacen" + Where("S.", "S.CodeArticulo = @Code") + @"
                ORDER BY S.CodeAlmacen");
            SetPrimaryKey(res, new string[] { "Id" });
            return res;
        }

        /// <summary>
        /// The article with the values a document line takes from it. For sales (boVentas) the
        /// price and discount are the third party's own ones (TTercero_Precios) when it has them,
        /// else the article's sale price and discount; for purchases the cost price, no discount.
        /// </summary>
        public DataTable Select_Id_Registro(string eID, string eTercero, bool boVentas = true)
        {
            SqlParams.Add("Id", eID ?? "");
            return Select_Articulo_Tercero("A.Code = @Id", eTercero, boVentas);
        }

        public DataTable Select_Id_RegistroLike(string eID)
        {
            SqlParams.Add("Id", (eID ?? "") + "%");
            return SqlSelect(oNameTable, "select * from " + oNameTable + Where("", "Code like @Id") + " order by Code");
        }

        /// <summary>
        /// As Select_Id_Registro for a third party, for the articles whose code starts with eID.
        /// </summary>
        public DataTable Select_Id_RegistroLike(string eID, string eTercero, bool boVentas = true)
        {
            SqlParams.Add("Id", (eID ?? "") + "%");
            return Select_Articulo_Tercero("A.Code like @Id", eTercero, boVentas);
        }

        private DataTable Select_Articulo_Tercero(string oFiltro, string eTercero, bool boVentas)
        {
            string comandoSQL;
            if (boVentas)
            {
                SqlParams.Add("Tercero", SqlBaseTablas.Clave(eTercero ?? ""));
                comandoSQL = "select " + string.Format(oCamposLinea, "ISNULL(P.nPrecio, A.PrecioVenta)", "ISNULL(P.DtoLinea, A.DtoLinea)") + @"
                    from TArticulos A
                         LEFT JOIN TTercero_Precios P ON P.CodeArticulo = A.Code AND P.IdTercero = @Tercero" + Where("A.", oFiltro) + " order by A.Code";
            }
            else
                comandoSQL = "select " + string.Format(oCamposLinea, "A.PrecioCoste", "0") + @"
                    from TArticulos A" + Where("A.", oFiltro) + " order by A.Code";
            return SqlSelect(oNameTable, comandoSQL);
        }

        public int Delete_Registro(string eCode)
        {
            return Borrar(eCode ?? "");
        }

        #region Compuestos

        public DataTable Select_Id_RegistroCompuesto(long eID)
        {
            return oCompuestos.Filas(eID);
        }

        /// <summary>
        /// Every component line of the composite article the line id belongs to.
        /// </summary>
        public DataTable Select_Id_RegistrosCompuesto(long id)
        {
            SqlParams.Add("Id", id);
            DataTable res = SqlSelect(oNameTableCompuestos, "select * from " + oNameTableCompuestos +
                Where("", "TArticulosCode = (select C.TArticulosCode from TArticulos_Compuestos C where C.Id = @Id)") + " order by Id");
            SetPrimaryKey(res, new string[] { "Id" });
            return res;
        }

        /// <summary>
        /// The component grid of an article: column 0 the line id, then the component, its
        /// description, quantity, recommended price and costs.
        /// </summary>
        public DataTable Select_Lista_RegistrosCompuestos_por_Articulo(string eCodeArticulo)
        {
            SqlParams.Add("Code", eCodeArticulo ?? "");
            return SqlSelect(oNameTableCompuestos, @"
                SELECT C.Id, C.TArticulosDetalleCode Codigo, C.Descripcion, C.nCantidad Cantidad,
                       C.PVPRecomendado PVP, C.UltimoCoste [Ultimo Coste], C.PrecioCosteMedio [Coste Medio]
                FROM TArticulos_Compuestos C" + Where("C.", "C.TArticulosCode = @Code") + @"
                ORDER BY C.Id");
        }

        /// <summary>
        /// One row for a composite article with components: the recommended price of the whole
        /// (sum of quantity by price), its margin over the last cost and its margin over that
        /// price, both in percent. No components, no row.
        /// </summary>
        public DataTable Select_ID_RegistrosCompuestoSubTotales(string eId)
        {
            SqlParams.Add("Code", eId ?? "");
            #region comandosql
            string comandoSQL = @"
                SELECT CONVERT(DECIMAL(12,2), T.PVP) PVP,
                       CONVERT(DECIMAL(12,2), CASE WHEN T.Coste = 0 THEN 0 ELSE (T.PVP - T.Coste) * 100 / T.Coste END) MargenUC,
                       CONVERT(DECIMAL(12,2), CASE WHEN T.PVP = 0 THEN 0 ELSE (T.PVP - T.Coste) * 100 / T.PVP END) MargenPVP
                FROM (SELECT SUM(C.nCantidad * C.PVPRecomendado) PVP, SUM(C.nCantidad * C.UltimoCoste) Coste
                      FROM TArticulos_Compuestos C" + Where("C.", "C.TArticulosCode = @Code") + @"
                      GROUP BY C.TArticulosCode) T";
            #endregion
            return SqlSelect(oNameTableCompuestos, comandoSQL);
        }

        /// <summary>
        /// The articles whose code starts with eID, with what a component line takes from them.
        /// </summary>
        public DataTable Select_Id_RegistroCompuestosLike(string eID)
        {
            SqlParams.Add("Id", (eID ?? "") + "%");
            return SqlSelect(oNameTable, "select " + string.Format(oCamposLinea, "A.PrecioVenta", "A.DtoLinea") + @"
                from TArticulos A" + Where("A.", "A.Code like @Id") + " order by A.Code");
        }

        /// <summary>
        /// A new component line of the composite article eCodeArticulo, with the next line id.
        /// </summary>
        public DataTable Select_NewRow_RegistroLinea(string eCodeArticulo)
        {
            long nId = long.Parse(SqlSelect(oNameTableCompuestos, "select ISNULL(MAX(Id),0) + 1 from " + oNameTableCompuestos).Valor());
            DataTable res = oCompuestos.Select_NewRow_Registro();
            res.Rows[0]["Id"] = nId;
            res.Rows[0]["TArticulosCode"] = eCodeArticulo;
            return res;
        }

        public int Delete_RegistroCompuestos(long eCode)
        {
            return oCompuestos.BorrarFilas(eCode);
        }

        #endregion

        #region Albaranes

        /// <summary>
        /// The sales delivery-note lines of the article: line id, note, date, customer,
        /// description, quantity, price, discount and amount.
        /// </summary>
        public DataTable Select_Lista_RegistrosSalidas_Albaran_por_Articulo(string eCodeArticulo)
        {
            return Select_Albaran_por_Articulo("TDocumentos_ALV_Cab", "TDocumentos_ALV_Lineas", "Cliente", eCodeArticulo);
        }

        /// <summary>
        /// The purchase delivery-note lines of the article, in the same columns with the supplier.
        /// </summary>
        public DataTable Select_Lista_RegistrosCompras_Albaran_por_Articulo(string eCodeArticulo)
        {
            return Select_Albaran_por_Articulo("TDocumentos_ALC_Cab", "TDocumentos_ALC_Lineas", "Proveedor", eCodeArticulo);
        }

        private DataTable Select_Albaran_por_Articulo(string oCab, string oLineas, string oTercero, string eCodeArticulo)
        {
            SqlParams.Add("Code", eCodeArticulo ?? "");
            #region comandosql
            string comandoSQL = $@"
                SELECT L.Id, C.EjercicioCode + '/' + C.SerieCode + '/' + C.NumeroDoc Albaran, C.Fecha_Doc Fecha,
                       C.Name {oTercero}, L.Descripcion,
                       L.nCantidad Cantidad, L.nPrecio Precio, L.nPorcDto Dto,
                       L.nImporteNeto Importe
                FROM {oCab} C INNER JOIN {oLineas} L ON C.DocId = L.DocId {Where("C.", "L.CodeArticulo = @Code")}
                ORDER BY C.Fecha_Doc DESC, L.Id DESC";
            #endregion
            return SqlSelect(oLineas, comandoSQL);
        }

        #endregion

        #region Stock

        /// <summary>
        /// Sets the current, minimum and maximum stock of one warehouse line; false when no line
        /// has that id.
        /// </summary>
        public bool UpdateArticuloAlmacen(string eID, decimal stockActual, decimal stockMin, decimal stockMax)
        {
            return this.Actualizar(oNameTableAlmacen,
                "StockActual = @Actual, StockMinimo = @Min, StockMaximo = @Max, ModifyUser = @User, ModifyDate = @Fecha",
                "Id = @Id",
                new Dictionary<string, object>
                {
                    { "Id", SqlBaseTablas.Clave(eID ?? "") }, { "Actual", stockActual }, { "Min", stockMin }, { "Max", stockMax },
                    { "User", Common.Cache.UserLoginCache.UserName }, { "Fecha", DateTime.Now }
                });
        }

        /// <summary>
        /// True when the warehouse holds at least ncantidad of the article: its stock in the
        /// warehouse, or, given a lot, the sum of that lot's movements there.
        /// </summary>
        public bool ValidarStockArticuloAlmacen(string codAlmacen, string codArticulo, decimal ncantidad, string codePartida = "")
        {
            SqlParams.Add("Almacen", codAlmacen ?? "");
            SqlParams.Add("Articulo", codArticulo ?? "");
            DataTable res;
            if (string.IsNullOrEmpty(codePartida))
                res = SqlSelect(oNameTableAlmacen, "select SUM(StockActual) from TArticulos_Almacen" +
                                                   Where("", "CodeAlmacen = @Almacen", "CodeArticulo = @Articulo"));
            else
            {
                SqlParams.Add("Partida", codePartida);
                res = SqlSelect(oNameTablePartidas, "select SUM(nCantidad) from TArticulos_Almacen_Partidas" +
                                                    Where("", "CodeAlmacen = @Almacen", "CodeArticulo = @Articulo", "CodePartida = @Partida"));
            }
            return decimal.TryParse(res.Valor(), out decimal stock) && stock >= ncantidad;
        }

        /// <summary>
        /// Records the stock movement of a document line by lot: the line's warehouse, article, lot
        /// and quantity times eFactor (positive in, negative out). Tipo is the document type
        /// ("ALBA-C", "ALBA-V", ...), which names the line table; false for an unknown type or when
        /// the line does not exist.
        /// </summary>
        public bool InsertArticuloAlmacenPartidas(long oDocIdLinea, string Tipo, decimal eFactor)
        {
            string oLineas = SqlBaseTablas.TablaDocumento(Tipo, "Lineas");
            var valores = new Dictionary<string, object> { { "Id", oDocIdLinea } };
            if (oLineas == null || this.Contar(oLineas, "Id = @Id", valores) == 0)
                return false;
            SqlParams.Add("Id", oDocIdLinea);
            SqlParams.Add("Tipo", Tipo);
            SqlParams.Add("Factor", eFactor);
            SqlParams.Add("User", Common.Cache.UserLoginCache.UserName);
            SqlParams.Add("Fecha", DateTime.Now);
            #region comandosql
            string comandoSQL = $@"
                INSERT INTO TArticulos_Almacen_Partidas
                       (DocIdLinea, Tipo, ApplicationCode, BussinessCode, CodeAlmacen, CodeArticulo, CodePartida, nCantidad, CreateUser, CreateDate)
                SELECT L.Id, @Tipo, L.ApplicationCode, L.BussinessCode, L.CodeAlmacen, L.CodeArticulo, ISNULL(L.CodePartida,''),
                       L.nCantidad * @Factor, @User, @Fecha
                FROM {oLineas} L
                WHERE L.Id = @Id";
            #endregion
            return SqlSelect(oNameTablePartidas, comandoSQL) != null;
        }

        /// <summary>
        /// Removes the lot movements recorded for the line eCode under the document type eTipo.
        /// </summary>
        public int Delete_RegistroPartida(long eCode, string eTipo)
        {
            return this.Borrar(oNameTablePartidas, "DocIdLinea = @Id and Tipo = @Tipo",
                new Dictionary<string, object> { { "Id", eCode }, { "Tipo", eTipo ?? "" } });
        }

        /// <summary>
        /// The article's stock per warehouse and lot, lots with stock only.
        /// </summary>
        public DataTable Select_Almacenes_Partidas_Stock(string codeArticulo)
        {
            SqlParams.Add("Code", codeArticulo ?? "");
            return SqlSelect(oNameTablePartidas, @"
                SELECT P.CodeAlmacen, ISNULL(AL.Name, P.CodeAlmacen) Almacen, P.CodePartida Partida, SUM(P.nCantidad) Stock
                FROM TArticulos_Almacen_Partidas P LEFT JOIN TAlmacen AL ON AL.Code = P.CodeAlmacen" + Where("P.", "P.CodeArticulo = @Code") + @"
                GROUP BY P.CodeAlmacen, AL.Name, P.CodePartida
                HAVING SUM(P.nCantidad) <> 0
                ORDER BY P.CodeAlmacen, P.CodePartida");
        }

        /// <summary>
        /// The article's stock per warehouse.
        /// </summary>
        public DataTable Select_Almacenes_Stock(string codeArticulo)
        {
            SqlParams.Add("Code", codeArticulo ?? "");
            return SqlSelect(oNameTableAlmacen, @"
                SELECT S.CodeAlmacen, ISNULL(AL.Name, S.CodeAlmacen) Almacen, S.StockActual, S.StockMinimo, S.StockMaximo
                FROM TArticulos_Almacen S LEFT JOIN TAlmacen AL ON AL.Code = S.CodeAlmacen" + Where("S.", "S.CodeArticulo = @Code") + @"
                ORDER BY S.CodeAlmacen");
        }

        #endregion

        #endregion
    }
}
