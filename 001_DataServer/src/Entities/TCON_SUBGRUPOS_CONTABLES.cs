/*
 * Holds one record with the required strings CodeGrupo and CodeSubGrupo, neither of them marked
 * [Key]. It links to a TCON_GRUPOS_CONTABLES instance through a reference property that pairs with
 * that type's list of these records.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TCON_SUBGRUPOS_CONTABLES
    {
        /// <summary>
        /// This field and CodeSubGrupo start null and must hold non-empty text of at most 20
        /// characters to pass Required.
        /// </summary>
        [StringLength(20)]
        [Required]
        public string CodeGrupo
        {
            set;
            get;
        }

        [StringLength(20)]
        [Required]
        public string CodeSubGrupo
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

        /// <summary>
        /// Allows up to 250 characters, but the "" default still fails Required until a name is
        /// set.
        /// </summary>
        [StringLength(250)]
        [Required]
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
        /// Non-nullable, so it is DateTime.MinValue when unset, unlike the nullable ModifyDate on
        /// TCON_GRUPOS_CONTABLES. DeleteDate behaves the same way.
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

        /// <summary>
        /// Null on a new instance until a parent object is assigned.
        /// </summary>
        public TCON_GRUPOS_CONTABLES TCON_GRUPOS_CONTABLES
        {
            set;
            get;
        }
    }
}
