/*
 * Records a row linking a DocId_PEDI and a DocId_ALBA to an IdTerceroAgenciaEnvio. It also holds a
 * NumSeguimiento, a CodeEstadosEnvio, three amounts, the *Destinatario contact fields, an
 * lRecojerenAlmacenCliente flag, and creation audit fields only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class REL_PEDIV_ALBAV_ENVIOS
    {
        /// <summary>
        /// Unlike the keys marked DatabaseGeneratedOption.None on other entities, this long key
        /// carries no such attribute.
        /// </summary>
        [Key]
        public long id { get; set; }

        /// <summary>
        /// The two document ids are plain longs with no foreign key attribute.
        /// </summary>
        public long DocId_PEDI { get; set; }

        public long DocId_ALBA { get; set; }

        public Guid IdTerceroAgenciaEnvio { get; set; }

        [StringLength(50)]
        public string NumSeguimiento { get; set; }

        [StringLength(20)]
        public string DNI_CIFDestinatario { get; set; }

        [Required]
        [StringLength(50)]
        public string CodeEstadosEnvio { get; set; }

        public DateTime DateEnvio { get; set; } = DateTime.Now;

        /// <summary>
        /// decimal(12, 2) allows 10 integer digits and 2 decimals, so the largest value is
        /// 9999999999.99.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal nCosteBasico { get; set; }

        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal nCosteAdicional { get; set; }

        /// <summary>
        /// nTotal is stored on its own; nothing in this class computes it from nCosteBasico and
        /// nCosteAdicional.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal nTotal { get; set; }

        [StringLength(50)]
        public string NameDestinatario { get; set; } = "";

        [StringLength(80)]
        public string DireccionDestinatario { get; set; } = "";

        [StringLength(6)]
        public string CodPostalDestinatario { get; set; } = "";

        [StringLength(50)]
        public string ProvinceDestinatario { get; set; } = "";

        [StringLength(50)]
        public string PoblationDestinatario { get; set; } = "";

        [StringLength(20)]
        public string TelefonoDestinatario { get; set; } = "";

        [StringLength(20)]
        public string MovilDestinatario { get; set; } = "";

        [StringLength(50)]
        public string EmailDestinatario { get; set; } = "";

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        [Required]
        public bool lRecojerenAlmacenCliente { get; set; }

        [StringLength(20)]
        public string CodeGrupoRegistroNegocioGenerico { get; set; }

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
    }
}
