/*
 * Holds one record keyed by Code that carries a name, a trade name, an address, contact fields and
 * a DNI_CIF value. Every required text field starts as "", so validation fails on a new instance
 * until each has been given real text. The optional contact fields pass validation while empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TDelegacion
    {
        [Key]
        [StringLength(20)]
        public string Code
        {
            set;
            get;
        }

        [StringLength(20)]
        public string ApplicationCode
        {
            set;
            get;
        }

        [StringLength(20)]
        public string BussinessCode
        {
            set;
            get;
        }

        [Required]
        [StringLength(50)]
        public string Name
        {
            set;
            get;
        } = "";

        /// <summary>
        /// Like Name, Direccion, CodPostal, Province, Poblation and DNI_CIF, this field starts
        /// empty. Required rejects empty text by default, so each of these fields must be filled
        /// before validation succeeds.
        /// </summary>
        [Required]
        [StringLength(80)]
        public string NameComercial
        {
            set;
            get;
        } = "";

        [Required]
        [StringLength(120)]
        public string Direccion
        {
            set;
            get;
        } = "";

        /// <summary>
        /// Capped at 6 characters: a 5-character code passes, while a 7-character one fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(6)]
        public string CodPostal
        {
            set;
            get;
        } = "";

        [Required]
        [StringLength(50)]
        public string Province
        {
            set;
            get;
        } = "";

        [Required]
        [StringLength(50)]
        public string Poblation
        {
            set;
            get;
        } = "";

        /// <summary>
        /// Not required, so the "" default passes validation; StringLength only rejects values
        /// longer than 30 characters.
        /// </summary>
        [StringLength(30)]
        public string Email
        {
            set;
            get;
        } = "";

        [StringLength(20)]
        public string Telefono1
        {
            set;
            get;
        } = "";

        [StringLength(20)]
        public string Telefono2
        {
            set;
            get;
        } = "";

        [Required]
        [StringLength(20)]
        public string DNI_CIF
        {
            set;
            get;
        } = "";

        /// <summary>
        /// A bool always has a value, so Required cannot fail here; new records start active.
        /// </summary>
        [Required]
        public bool IsActive
        {
            set;
            get;
        } = true;

        [Required]
        [StringLength(50)]
        public string CreateUser
        {
            set;
            get;
        }

        [Required]
        public DateTime CreateDate
        {
            set;
            get;
        } = DateTime.Now;

        [StringLength(50)]
        public string ModifyUser
        {
            set;
            get;
        }

        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until set; DeleteDate behaves the same way.
        /// </summary>
        public DateTime ModifyDate
        {
            set;
            get;
        }

        [StringLength(50)]
        public string DeleteUser
        {
            set;
            get;
        }

        public DateTime DeleteDate
        {
            set;
            get;
        }
    }
}
