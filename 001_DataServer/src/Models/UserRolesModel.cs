/*
 * Holds a user-role pair as four validated string properties and forwards role assignment queries
 * and changes to a UserRolesRepository created in the constructor. Add and delete calls work on
 * one user and role pair or on all roles of a user, and return the repository's bool.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace DataServer.Models
{
    public class UserRolesModel: SqlBase,IDisposable
    {
        SqlBase sqlbase = new SqlBase();
        // interface
        IUserRolesRepository oRepository;
        List<UserRolesModel> oList;

        /// <summary>
        /// The pattern accepts letters, digits and hyphens. The length limit is 450.
        /// </summary>
        [Required]
        [RegularExpression(@"^[a-zA-Z0-9-]+$", ErrorMessage = "El campo solo puede contener letras, números y guiones")]
        [StringLength(450)]
        public string IdUser { set => idUser = value; get => idUser; }
        
        /// <summary>
        /// Letters only, limited to 256 characters.
        /// </summary>
        [Required]
        [RegularExpression(@"^[a-zA-Z]+$", ErrorMessage = "El campo nombre solo puede contener letras")]
        [StringLength(256)]
        public string UserName { set => userName = value; get => userName; }

        /// <summary>
        /// Letters, digits and hyphens, at most 450 characters, and required.
        /// </summary>
        [Required]
        [RegularExpression(@"^[a-zA-Z0-9-]+$", ErrorMessage = "El campo solo puede contener letras, números y guiones")]
        [StringLength(450)]
        public string IdRole { set => idRole = value; get => idRole; }
        /// <summary>
        /// Letters only, at most 256 characters. For example, "Admin" passes, "Super Admin" fails
        /// on the space, and "" fails Required.
        /// </summary>
        [Required]
        [RegularExpression(@"^[a-zA-Z]+$", ErrorMessage = "El campo nombre solo puede contener letras")]
        [StringLength(256)]
        public string RoleName { set => roleName = value; get => roleName; }

        /// <summary>
        /// These are the backing fields of the four annotated properties. Assigning a value does
        /// not check it; the attributes apply only when a validator inspects the properties.
        /// </summary>
        string idUser;
        string userName;

        string idRole;
        string roleName;
        public UserRolesModel()
        {
            oRepository = new UserRolesRepository(); 
        }
        public DataTable Select_Lista_Registros()
        {
            // Returns the repository's unfiltered list as is.
            return oRepository.Select_Lista_Registros();
        }
        public DataTable Select_Lista_Registros_View()
        {
            // The parameterless overload passes false, and the overload below passes userId; the
            // two reach different repository overloads.
            return oRepository.Select_Lista_RegistrosView(false);
        }
        public DataTable Select_Lista_Registros_View(string userId)
        {
            return oRepository.Select_Lista_RegistrosView(userId);
        }
        public DataTable Select_Id_Registro(string eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }
        public bool Delete_Role(string userId, string roleId)
        {
            // Removes one role from one user; the bool comes straight from the repository.
            return oRepository.Delete_Rol(userId, roleId);
        }
        public bool Delete_Role_All(string userId)
        {
            // Takes only userId, so the repository decides which of that user's roles are removed.
            return oRepository.Delete_RolAll(userId);
        }
        public bool Add_Role(string userId, string roleId)
        {
            // Adds one role to one user and returns the repository's bool.
            return oRepository.Add_Rol(userId, roleId);
        }
        public bool Add_Role_All(string userId)
        {
            // Takes only userId; which roles get added is decided by the repository.
            return oRepository.Add_RolAll(userId);
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index go to the repository, which returns an int.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
