/*
 * Entity keyed by a string Code with a required name, an active flag and audit fields. It also
 * keeps a nullable list of TFamilias_Compras_Tarifas link rows, the reverse side of the list on
 * TFamilias_Compras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTarifas
    {
        [Key]
        [StringLength(20)]
        public string? Code { get; set; }
        [StringLength(20)]
        public string? ApplicationCode { get; set; }
        [StringLength(20)]
        public string? BussinessCode { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";
        [Required]
        public bool IsActive { get; set; } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }  = DateTime.Now;
        [StringLength(50)]
        public string? ModifyUser { get; set; }
        /// <summary>
        /// ModifyDate and DeleteDate are non-nullable and read DateTime.MinValue until set.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        [StringLength(50)]
        public string? DeleteUser { get; set; }
        public DateTime DeleteDate { get; set; }

        /// <summary>
        /// Nullable, so an instance built without loading its links has null here, not an empty
        /// list.
        /// </summary>
        public List<TFamilias_Compras_Tarifas>? TFamilias_Compras_Tarifas { get; set; }


    }
}
