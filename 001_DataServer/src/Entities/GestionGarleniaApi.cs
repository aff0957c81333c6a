/*
 * Declares two payroll entity classes that share the same shape: a Guid key, ApplicationCode and
 * BussinessCode, a year and month as text, decimal(12, 2) amounts, and user and date columns for
 * creation, change and deletion. Data annotations set the lengths, the required flags and the
 * money column types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// TFacturasRepository names Common.Utils in a using and takes nothing from it.
namespace Common.Utils
{
}

// The payroll entities, under the models namespace their repository interfaces name.
namespace GestionGarleniaApi.Models.Entities
{
    /// <summary>
    /// Social security payment of one month (Mes, a TMeses code) of a year (Ano).
    /// </summary>
    public class TSeguridadSocial
    {
        /// <summary>
        /// Id gets a new Guid when the object is constructed, so a new entity has its key before it
        /// is stored.
        /// </summary>
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        [StringLength(20)]
        public string ApplicationCode { get; set; }
        [StringLength(20)]
        public string BussinessCode { get; set; }
        [Required, StringLength(4)]
        public string Ano { get; set; }
        [Required, StringLength(20)]
        public string Mes { get; set; }
        [Required, StringLength(50)]
        public string Name { get; set; } = "";
        /// <summary>
        /// decimal(12, 2) holds 12 digits, 2 of them after the point, so the largest amount is
        /// 9,999,999,999.99.
        /// </summary>
        [Column(TypeName = "decimal(12, 2)")]
        public decimal Importe { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate defaults to the machine's local time (DateTime.Now), not UTC, taken at
        /// construction.
        /// </summary>
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;
        [StringLength(50)]
        public string ModifyUser { get; set; }
        /// <summary>
        /// ModifyDate and DeleteDate are nullable and stay null until something sets them.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        public DateTime? DeleteDate { get; set; }
    }

    /// <summary>
    /// Payroll of one worker (IdTrabajador, a TTercero) for one month of a year.
    /// </summary>
    public class TTrabajadoresNominas
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        [StringLength(20)]
        public string ApplicationCode { get; set; }
        [StringLength(20)]
        public string BussinessCode { get; set; }
        /// <summary>
        /// As a Guid value type this is never null; an unset value holds Guid.Empty.
        /// </summary>
        [Required]
        public Guid IdTrabajador { get; set; }
        [Required, StringLength(4)]
        public string Ano { get; set; }
        [Required, StringLength(20)]
        public string Mes { get; set; }
        /// <summary>
        /// All four amounts share decimal(12, 2); no code here derives SalarioNeto from the others.
        /// </summary>
        [Column(TypeName = "decimal(12, 2)")]
        public decimal SalarioBruto { get; set; }
        [Column(TypeName = "decimal(12, 2)")]
        public decimal CuotaSeguridadSocial { get; set; }
        [Column(TypeName = "decimal(12, 2)")]
        public decimal RetencionIRPF { get; set; }
        [Column(TypeName = "decimal(12, 2)")]
        public decimal SalarioNeto { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;
        [StringLength(50)]
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        public DateTime? DeleteDate { get; set; }
    }
}
