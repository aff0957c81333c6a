/*
 * Holds one configuration row, keyed by Code, that pairs a CodeGrupoRegistroGenerico value with a
 * CodeGrupoRegistroGenericoProducto value and stores a set of account codes for sales, purchases,
 * stock, projects, payments, prepayments and cost handling. Every account code is optional,
 * limited to 20 characters and starts as an empty string. The class only carries stored values and
 * their annotations. Audit fields record who created, modified or deleted the row and when.
 */
#nullable enable annotations
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace DataServer.Entities
{
    public class TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO
    {
        /// <summary>
        /// Code is the primary key, at most 20 characters, and must be supplied by the caller.
        /// </summary>
        [Key, StringLength(20)]
        public string Code { get; set; }
        [StringLength(20)]
        public string ApplicationCode { get; set; }
        [StringLength(20)]
        public string BussinessCode { get; set; }
        /// <summary>
        /// Both group codes are mandatory and have no default. [Required] rejects null and empty
        /// strings for them.
        /// </summary>
        [Required, StringLength(20)]
        public string CodeGrupoRegistroGenerico { get; set; }
        [Required, StringLength(20)]
        public string CodeGrupoRegistroGenericoProducto { get; set; }
        /// <summary>
        /// Account codes default to "" rather than null, so code reading an unset account gets an
        /// empty string. They carry no [Required], so "" passes validation.
        /// </summary>
        [StringLength(20)]
        public string CodeCtaVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDtoLineaVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDtoFacturaVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDebeDtoPPVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDtoLineaCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDtoFacturaCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaHaberDtoPPCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaVariacionExistencias { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaMovEntradaSaldiaStock { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaAjusteVentasProyecto { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaAjusteComprasProyecto { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaFacturaAbonoVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaFacturaAbonoCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaHaberDtoPPVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDebeDtoPPCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDebeTolPagosVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaHaberTolPagosVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDebeTolPagosCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaHaberTolPagosCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaPrepagoVentas { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaPrepagoCompras { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDtoCompraAF { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaAjusteInventarioProvision { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaAjusteVariacionExistenciasProvision { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaAplicCosteDirecto { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaLiquidacionCostesGenerico { get; set; } = "";
        [StringLength(20)]
        public string CodeCtaDesviacionCompras { get; set; } = "";
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        [StringLength(50)]
        public string ModifyUser { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        /// <summary>
        /// Unlike the nullable dates in several other entities, ModifyDate and DeleteDate are plain
        /// DateTime, so a row never modified or deleted holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public DateTime DeleteDate { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// DateTime.Now is read when the instance is constructed, in server local time. Any value
        /// assigned later, such as one loaded from storage, replaces it.
        /// </summary>
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;
    }
}
