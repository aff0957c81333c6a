/*
 * Entity keyed by a string Code that owns a list of TFamilias_Compras_Tarifas link rows, each
 * pairing it with one TTarifas record and a calculation factor. It also has a name, an active flag
 * and audit fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TFamilias_Compras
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
        public bool   IsActive { get; set; } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }  = DateTime.Now;
        [StringLength(50)]
        public string? ModifyUser { get; set; }
              /// <summary>
              /// ModifyDate and DeleteDate are non-nullable, so an untouched record holds
              /// DateTime.MinValue rather than null.
              /// </summary>
              public DateTime ModifyDate { get; set; }
        [StringLength(50)]
        public string? DeleteUser { get; set; }
              public DateTime DeleteDate { get; set; }


        /// <summary>
        /// null! only silences the nullable warning: the list is null until assigned or loaded, so
        /// check it before iterating.
        /// </summary>
        public List<TFamilias_Compras_Tarifas> TFamiliasCTarifas { get; set; } = null!;

    }
}
