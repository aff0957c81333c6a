using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Data;

namespace DataServer.Models
{
    /// <summary>
    /// Model for the dashboard's side menu, which forwards every call to its repository.
    /// </summary>
    public class MenusModel : SqlBase, IDisposable
    {
        private readonly IMenuRepository oRepository;

        public MenusModel()
        {
            oRepository = new MenuRepository();
        }

        /// <summary>
        /// The entries of one level (1, 2 or 3), in the order the buttons are built.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_por_Nivel(int nivel)
        {
            return oRepository.Select_Lista_RegistrosView_por_Nivel(nivel);
        }

        /// <summary>
        /// The entry whose button is named menuName.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string menuName)
        {
            return oRepository.Select_Lista_RegistrosView(menuName);
        }

        public DataTable Select_Lista_RegistrosViewNivel(int menuNivel)
        {
            return oRepository.Select_Lista_RegistrosViewNivel(menuNivel);
        }

        /// <summary>
        /// The row of the entry named eMenuName, with the form it opens (MenuAction).
        /// </summary>
        public DataTable Select_MenuName_Registro(string eMenuName)
        {
            return oRepository.Select_MenuName_Registro(eMenuName);
        }
    }
}
