/*
 * Holds one record keyed by Code, with a list of TCON_SUBGRUPOS_CONTABLES children. Each child
 * carries a reference property back to this type, so the two types form the two ends of a
 * one-to-many link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace DataServer.Entities
{
    public class TCON_GRUPOS_CONTABLES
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
        public string CodeClasificacion
        {
            set;
            get;
        }

        /// <summary>
        /// Name defaults to "", which Required rejects by default, so it must be given text before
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
        /// Nullable, so an unmodified record carries null here rather than DateTime.MinValue.
        /// DeleteDate behaves the same way.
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

        /// <summary>
        /// Has no initializer, so it is null on a new instance; assign a list before adding
        /// children to it.
        /// </summary>
        public List<TCON_SUBGRUPOS_CONTABLES> TCON_SUBGRUPOS_CONTABLES
        {
            set;
            get;
        }
    }
}
