/*
 * Holds a configuration row keyed by the string IdConfigApp and tagged with ApplicationCode and
 * BussinessCode. It carries a page size, four long text fields, a logo image, the Default* codes,
 * flags, the Verifactu_* fields and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Mae_Config_App
    {
        /// <summary>
        /// The key is a caller-supplied string of at most 20 characters.
        /// </summary>
        [Key]
        [StringLength(20)]
        public string IdConfigApp { get; set; }

        [Required]
        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [Required]
        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(100)]
        public string AppName { get; set; }

        /// <summary>
        /// Defaults to 25; it is not marked Required, and an int can never be null.
        /// </summary>
        public int RegistrosPorPagina { get; set; } = 25;

        public bool AplicaRecargo { get; set; }

        /// <summary>
        /// Each of these four text fields is required and capped at 1024 characters.
        /// </summary>
        [Required]
        [StringLength(1024)]
        public string EntradasLegal { get; set; }

        [Required]
        [StringLength(1024)]
        public string RPGD { get; set; }

        [Required]
        [StringLength(1024)]
        public string LegalRegistro { get; set; }

        [Required]
        [StringLength(1024)]
        public string TextoLegalEmails { get; set; }

        [Required]
        [StringLength(50)]
        public string remitenteNombre { get; set; }

        [Required]
        [StringLength(50)]
        public string ColorEtiquetasDocFactu { get; set; }

        /// <summary>
        /// Raw image bytes with no size limit and no Required attribute, so the value may be null.
        /// </summary>
        public byte[] LogoImageFac { get; set; }

        [Required]
        [StringLength(5)]
        public string DefaultAlmacen { get; set; } = "00";

        [Required]
        [StringLength(10)]
        public string DefaultProyectoVentas { get; set; } = "LOG-VEN";

        [Required]
        [StringLength(10)]
        public string DefaultProyectoCompras { get; set; } = "LOG-COM";

        [Required]
        [StringLength(5)]
        public string DefaultDelegacion { get; set; } = "00";

        /// <summary>
        /// Set from the local clock's year when the object is constructed, as a string with no
        /// length limit. A row saved later keeps the year in which it was built.
        /// </summary>
        public string DefaultEjercicio { get; set; } = DateTime.Now.Year.ToString();

        /// <summary>
        /// The eight series defaults are single letters within a 5-character limit, and the V and C
        /// variants of each pair start with the same letter.
        /// </summary>
        [Required]
        [StringLength(5)]
        public string DefaultSerieFacV { get; set; } = "F";

        [Required]
        [StringLength(5)]
        public string DefaultSerieFacC { get; set; } = "F";

        [Required]
        [StringLength(5)]
        public string DefaultSerieAlbV { get; set; } = "A";

        [Required]
        [StringLength(5)]
        public string DefaultSerieAlbC { get; set; } = "A";

        [Required]
        [StringLength(5)]
        public string DefaultSeriePreV { get; set; } = "P";

        [Required]
        [StringLength(5)]
        public string DefaultSeriePreC { get; set; } = "P";

        [Required]
        [StringLength(5)]
        public string DefaultSeriePedV { get; set; } = "P";

        [Required]
        [StringLength(5)]
        public string DefaultSeriePedC { get; set; } = "P";

        /// <summary>
        /// Kept as text with a comma as the decimal separator, so readers must parse it with a
        /// culture that accepts a comma.
        /// </summary>
        public string AplicaIRPF { get; set; } = "15,00";

        [Required]
        public bool lVerifactuActivo { get; set; }

        [Required]
        public bool lPermitirVentasSinStock { get; set; } = true;

        [Required]
        public bool lGestionarLotes { get; set; } = true;

        [Required]
        public bool lEditarAlbaranFacturadoSinCobrar { get; set; } = true;

        /// <summary>
        /// Defaults to TEST, within a 10-character limit.
        /// </summary>
        [StringLength(10)]
        public string Verifactu_Entorno { get; set; } = "TEST";

        [StringLength(20)]
        public string Verifactu_SellerID { get; set; } = "";

        [StringLength(100)]
        public string Verifactu_CompanyName { get; set; } = "";

        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [StringLength(50)]
        public string ModifyUser { get; set; }

        [StringLength(50)]
        public string DeleteUser { get; set; }

        /// <summary>
        /// Unlike the nullable audit dates on other entities, these are plain DateTime, so an unset
        /// value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        public DateTime DeleteDate { get; set; }
    }
}
