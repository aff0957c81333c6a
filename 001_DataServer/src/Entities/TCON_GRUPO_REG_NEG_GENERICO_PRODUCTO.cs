/*
 * Holds one record keyed by a Code of at most 20 characters, with a required name, an optional
 * CodeGrupoRegistroIvaGenerico string and user/date stamps for creation, modification and
 * deletion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TCON_GRUPO_REG_NEG_GENERICO_PRODUCTO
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
        /// Starts as "", which Required rejects by default, so a real name must be assigned before
        /// validation succeeds.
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
        /// Filled from DateTime.Now whenever an instance is constructed, which gives local time.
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
        /// Nullable, so an unmodified record holds null rather than DateTime.MinValue; DeleteDate
        /// matches this.
        /// </summary>
        public DateTime? ModifyDate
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

        public DateTime? DeleteDate
        {
            set;
            get;
        }
    }
}
