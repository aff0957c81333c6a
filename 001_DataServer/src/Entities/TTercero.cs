/*
 * Entity keyed by a Guid Id that stores a party's identity, address, contact details and account
 * code. It also keeps a required long ID_OLD and a CodeTipoTercero. Most optional text fields
 * start as empty strings, so unset values read "" rather than null. Required fields such as
 * Direccion, CodPostal, Province and Poblation also start as "", which [Required] rejects, so each
 * needs a real value before validation passes. TTercero_Clientes, TTercero_Proveedores and
 * TTercero_CtasBancarias each hold a Guid with the same value type as this Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTercero
    {

        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// [Required] cannot fail on a long, so this field is stored as 0 when no value is given.
        /// </summary>
        [Required]
        public long ID_OLD { get; set; }

        [StringLength(20)]
        public string? ApplicationCode { get; set; }

        [StringLength(20)]
        public string? BussinessCode { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeTipoTercero { get; set; } = "";

        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";

        /// <summary>
        /// Not required, but it still starts as "" rather than null.
        /// </summary>
        [StringLength(80)]
        public string Apellidos { get; set; } = "";

        [Required]
        [StringLength(80)]
        public string Direccion { get; set; } = "";

        /// <summary>
        /// CodPostal is capped at 6 characters.
        /// </summary>
        [Required]
        [StringLength(6)]
        public string CodPostal { get; set; } = "";

        [Required]
        [StringLength(50)]
        public string Province { get; set; } = "";

        [Required]
        [StringLength(50)]
        public string Poblation { get; set; } = "";

        /// <summary>
        /// Defaults to "ES" unless the caller sets another code.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string CodePais { get; set; } = "ES";

        [StringLength(20)]
        public string? Telefono1 { get; set; } = "";

        [StringLength(20)]
        public string? Telefono2 { get; set; } = "";

        [StringLength(20)]
        public string? Movil { get; set; } = "";

        [StringLength(50)]
        public string? Email { get; set; } = "";
        [StringLength(50)]
        public string? Web { get; set; } = "";

        /// <summary>
        /// Defaults to "P" and may be up to 5 characters.
        /// </summary>
        [StringLength(5)]
        public string? CodeTipoProveedor { get; set; } = "P";

        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        [StringLength(50)]
        public string? ModifyUser { get; set; }

        public DateTime? ModifyDate { get; set; }

        [StringLength(50)]
        public string? DeleteUser { get; set; }

        public DateTime? DeleteDate { get; set; }

        [StringLength(15)]
        public string? CodeCtaContable { get; set; } = "";

        /// <summary>
        /// FechaAlta has its own default from the local clock at construction and is kept apart
        /// from CreateDate.
        /// </summary>
        [Required]
        public DateTime FechaAlta { get; set; } = DateTime.Now;

    }
}
