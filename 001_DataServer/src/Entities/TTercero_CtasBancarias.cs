/*
 * Entity keyed by a Guid Id that stores one bank account for a party. TTerceroCode is the Guid
 * that links it, and ApplicationCode and BussinessCode are required. The account is kept both as
 * the split CCC parts and as the full Num_CCC, IBAN and SWIFT strings, together with the bank's
 * address and contact details. Optional text fields start as "", so unset values read empty rather
 * than null. IsDefault and IsActive both start true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTercero_CtasBancarias
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// The type is nullable, but [Required] still rejects null or empty, so both codes must be
        /// filled in before validation passes.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string? ApplicationCode { get; set; }
        [Required]
        [StringLength(20)]
        public string? BussinessCode { get; set; }
        /// <summary>
        /// [Required] cannot fail on a non-nullable value type.
        /// </summary>
        [Required]
        public Guid TTerceroCode { get; set; }
        /// <summary>
        /// Required and defaulting to "", so a value must be assigned.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string CodeCuentaBanco { get; set; } = "";
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";
        [StringLength(80)]
        public string? Direccion { get; set; } = "";
        [StringLength(80)]
        public string? Direccion2 { get; set; } = "";

        /// <summary>
        /// Not marked [Required], so an empty postal code, province or town passes validation.
        /// </summary>
        [StringLength(6)]
        public string CodPostal { get; set; } = "";

        [StringLength(50)]
        public string Province { get; set; } = "";

        [StringLength(50)]
        public string Poblation { get; set; } = "";
        /// <summary>
        /// CodPais and CodDivisa are required and capped at 5 characters.
        /// </summary>
        [Required]
        [StringLength(5)]
        public string CodPais { get; set; } = "";

        [StringLength(20)]
        public string Telefono { get; set; } = "";

        [StringLength(80)]
        public string Contacto { get; set; } = "";

        [StringLength(50)]
        public string Email { get; set; } = "";

        [Required]
        [StringLength(5)]
        public string CodDivisa { get; set; } = "";

        [StringLength(20)]
        public string NTransito { get; set; } = "";

        /// <summary>
        /// The four CCC parts have caps of 4 + 4 + 2 + 10 = 20 characters, the same as Num_CCC.
        /// </summary>
        [StringLength(4)]
        public string CCC_CodBanco { get; set; } = "";

        [StringLength(4)]
        public string CCC_CodOficina { get; set; } = "";

        [StringLength(2)]
        public string CCC_CodDC { get; set; } = "";

        [StringLength(10)]
        public string CCC_CodNumCta { get; set; } = "";

        [StringLength(20)]
        public string Num_CCC { get; set; } = "";

        /// <summary>
        /// IBAN is capped at 34 characters and Cod_SWIFT at 11.
        /// </summary>
        [StringLength(34)]
        public string IBAN { get; set; } = "";

        [StringLength(11)]
        public string Cod_SWIFT { get; set; } = "";

        /// <summary>
        /// New accounts start with IsDefault true; these annotations set no rule on how many
        /// accounts of one party may carry it.
        /// </summary>
        [Required]
        public bool IsDefault { get; set; } = true;
        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }  = DateTime.Now;

        [StringLength(50)]
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        [StringLength(50)]
        public string? DeleteUser { get; set; }
        public DateTime? DeleteDate { get; set; }


    }
}
