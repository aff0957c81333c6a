using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The dashboard's side menu (Menu, keyed by MenuId). Entries form a tree through MenuParentId
    /// and MenuNivel; each row also holds the pop-up panel it opens (SubMenuPanelName,
    /// Element_SubMenu, MenuX, MenuY) and the form it opens (MenuAction, MenuSpecific).
    /// </summary>
    public class MenuRepository : SqlBase, IMenuRepository
    {
        #region atributes
        private string oNameTable = "Menu";
        private string nameKey = "MenuId";
        private string oOrden = " order by MenuNivel, MenuParentId, MenuOrder";
        #endregion

        #region metodos

        public DataTable CargarCombo()
        {
            return SqlSelect(oNameTable, "select MenuId Value, MenuDescription Display from " + oNameTable + " where IsActive = 1" + oOrden);
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + oOrden);
        }

        /// <summary>
        /// Every entry, in tree order.
        /// </summary>
        public DataTable Select_Lista_RegistrosView()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " where IsActive = 1" + oOrden);
        }

        /// <summary>
        /// The entries under the entry parent.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(int parent)
        {
            SqlParams.Add("Parent", parent);
            return SqlSelect(oNameTable, "select * from " + oNameTable + " where IsActive = 1 and MenuParentId = @Parent" + oOrden);
        }

        /// <summary>
        /// The entry named menuName (the name of its button).
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string menuName)
        {
            SqlParams.Add("Name", menuName ?? "");
            return SqlSelect(oNameTable, "select * from " + oNameTable + " where IsActive = 1 and MenuName = @Name");
        }

        /// <summary>
        /// The entries of one level, for the dashboard to build that level's buttons.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_por_Nivel(int nivel)
        {
            SqlParams.Add("Nivel", nivel);
            return SqlSelect(oNameTable, "select * from " + oNameTable + " where IsActive = 1 and MenuNivel = @Nivel" + oOrden);
        }

        /// <summary>
        /// The entries of one level as a list: id, name, description, panel and form.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewNivel(int menuNivel)
        {
            SqlParams.Add("Nivel", menuNivel);
            return SqlSelect(oNameTable, "select MenuId, MenuName, MenuDescription, MenuPanelName, MenuAction from " + oNameTable +
                                         " where IsActive = 1 and MenuNivel = @Nivel" + oOrden);
        }

        /// <summary>
        /// The panels that hold the entries of one level.
        /// </summary>
        public DataTable Select_Lista_PanelNivel(int menuNivel)
        {
            SqlParams.Add("Nivel", menuNivel);
            return SqlSelect(oNameTable, "select distinct MenuPanelName from " + oNameTable + " where IsActive = 1 and MenuNivel = @Nivel order by MenuPanelName");
        }

        /// <summary>
        /// The forms the menu opens.
        /// </summary>
        public DataTable Select_Lista_Formulario()
        {
            return SqlSelect(oNameTable, "select distinct MenuAction from " + oNameTable + " where MenuAction <> '' order by MenuAction");
        }

        /// <summary>
        /// The row of the entry named eMenuName, keyed by MenuId.
        /// </summary>
        public DataTable Select_MenuName_Registro(string eMenuName)
        {
            SqlParams.Add("Name", eMenuName ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where MenuName = @Name");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        public DataTable Select_Id_Registro(int eID)
        {
            SqlParams.Add("Id", eID);
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// A new entry with the next MenuId.
        /// </summary>
        public DataTable Select_NewRow_Registro()
        {
            int nId = int.Parse(SqlSelect(oNameTable, "select ISNULL(MAX(MenuId),0) + 1 from " + oNameTable).Valor());
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            res.Rows[0][nameKey] = nId;
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        #endregion
    }
}
