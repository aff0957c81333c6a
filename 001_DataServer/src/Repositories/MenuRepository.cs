using System.Data;
using System.Linq;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The dashboard's side menu (Menu, keyed by MenuId). Entries form a tree through MenuParentId
    /// and MenuNivel; each row also holds the pop-up panel it opens (SubMenuPanelName,
    /// Element_SubMenu, MenuX, MenuY) and the form it opens (MenuAction, MenuSpecific).
    /// </summary>
    public class MenuRepository : MaestroRepository, IMenuRepository
    {
        #region constructor

        public MenuRepository() : base("Menu", "MenuDescription", new[] { "MenuId" }, false)
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "MenuNivel, MenuParentId, MenuOrder";
        }

        /// <summary>
        /// The active entries that meet the conditions, in tree order.
        /// </summary>
        private DataTable Activos(params string[] condiciones)
        {
            return SqlSelect(oNameTable, "select * from Menu" + Where("", condiciones.Prepend("IsActive = 1").ToArray()) + " order by " + OrdenLista());
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }

        /// <summary>
        /// Every active entry.
        /// </summary>
        public DataTable Select_Lista_RegistrosView()
        {
            return Activos();
        }

        /// <summary>
        /// The entries under the entry parent.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(int parent)
        {
            SqlParams.Add("Parent", parent);
            return Activos("MenuParentId = @Parent");
        }

        /// <summary>
        /// The entry whose button is named menuName.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string menuName)
        {
            SqlParams.Add("Name", menuName ?? "");
            return Activos("MenuName = @Name");
        }

        /// <summary>
        /// The entries of one level, for the dashboard to build that level's buttons.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_por_Nivel(int nivel)
        {
            SqlParams.Add("Nivel", nivel);
            return Activos("MenuNivel = @Nivel");
        }

        /// <summary>
        /// The entries of one level as a list: id, name, description, panel and form.
        /// </summary>
        public DataTable Select_Lista_RegistrosViewNivel(int menuNivel)
        {
            SqlParams.Add("Nivel", menuNivel);
            return SqlSelect(oNameTable, "select MenuId, MenuName, MenuDescription, MenuPanelName, MenuAction from Menu" +
                                         Where("", "IsActive = 1", "MenuNivel = @Nivel") + " order by " + OrdenLista());
        }

        /// <summary>
        /// The panels that hold the entries of one level.
        /// </summary>
        public DataTable Select_Lista_PanelNivel(int menuNivel)
        {
            SqlParams.Add("Nivel", menuNivel);
            return SqlSelect(oNameTable, "select distinct MenuPanelName from Menu" + Where("", "IsActive = 1", "MenuNivel = @Nivel") + " order by MenuPanelName");
        }

        /// <summary>
        /// The forms the menu opens.
        /// </summary>
        public DataTable Select_Lista_Formulario()
        {
            return SqlSelect(oNameTable, "select distinct MenuAction from Menu where MenuAction <> '' order by MenuAction");
        }

        /// <summary>
        /// The row of the entry named eMenuName, keyed by MenuId.
        /// </summary>
        public DataTable Select_MenuName_Registro(string eMenuName)
        {
            SqlParams.Add("Name", eMenuName ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from Menu where MenuName = @Name");
            if (res != null)
                SetPrimaryKey(res, nameKeys);
            return res;
        }

        public DataTable Select_Id_Registro(int eID)
        {
            return Registro(eID);
        }

        #endregion
    }
}
