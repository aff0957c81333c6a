/*
 * Holds one record keyed by a Code of at most 20 characters, with a required name, an optional
 * CodeGrupoRegistroIvaGenerico string and create, modify and delete user/date stamps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TCON_GRUPO_REG_NEG_GENERICO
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

        [StringLength(20)]
        public string CodeGrupoRegistroIvaGenerico
        {
            set;
            get;
        }

        /// <summary>
        /// The "" default fails Required, so Name must be set before validation passes.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name
        {
            set;
            get;
        } = "";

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

        /// <summary>
        /// DateTime.Now is evaluated each time an instance is constructed, so this records local
        /// construction time unless overwritten.
        /// </summary>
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
        /// A non-nullable DateTime, so when it is never set it holds DateTime.MinValue. DeleteDate
        /// behaves the same way.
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
