/*
 * Holds the header of one sales document. It has identity and numbering fields, identifying and
 * contact data stored alongside IdTercero, and the money totals. Totals are split into four
 * parallel brackets whose column names carry the prefixes nGene, nRedu, nSupR and nExcl, labelled
 * by the matching Tipo strings. Each bracket has Subtotal, DtoPP, Portes, GtosFin, BI, Iva and Rec
 * figures. The class stores these figures without computing any of them, so whatever builds the
 * document must fill them consistently.
 */
#nullable enable annotations
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace DataServer.Entities
{
    public class TCab_FacturasVenta
    {
        /// <summary>
        /// DocId is not generated by the database, so each new document needs a unique value
        /// assigned before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long DocId { get; set; }
        [Required, StringLength(20)]
        public string ApplicationCode { get; set; }
        [Required, StringLength(20)]
        public string BussinessCode { get; set; }
        [Required, StringLength(20)]
        public string DelegacionCode { get; set; }
        [Required, StringLength(20)]
        public string EjercicioCode { get; set; }
        [Required, StringLength(20)]
        public string SerieCode { get; set; }
        /// <summary>
        /// PerCode is an int, so [Required] never fails on it; an unset value is 0.
        /// </summary>
        [Required]
        public int PerCode { get; set; }
        [Required, StringLength(20)]
        public string NumeroDoc { get; set; }
        /// <summary>
        /// Fecha_Doc is mandatory and non-nullable, while the delivery and operation dates may stay
        /// null.
        /// </summary>
        [Required]
        public DateTime Fecha_Doc { get; set; }
        public DateTime? Fecha_Doc_Entrega { get; set; }
        public DateTime? Fecha_Doc_Operacion { get; set; }
        /// <summary>
        /// IdTercero_Old is a plain int kept beside the Guid IdTercero. Nothing in this class keeps
        /// the two in step.
        /// </summary>
        public int IdTercero_Old { get; set; }
        /// <summary>
        /// A Guid is never null, so Required passes even for Guid.Empty.
        /// </summary>
        [Required]
        public Guid IdTercero { get; set; }
        /// <summary>
        /// DNI_CIF, Name and the address fields are columns of this row, held alongside IdTercero.
        /// Direccion, CodPostal, Province and Poblation default to "", which [Required] rejects, so
        /// real values must be set; CodPostal allows at most 6 characters.
        /// </summary>
        [Required, StringLength(20)]
        public string DNI_CIF { get; set; }
        [Required, StringLength(50)]
        public string Name { get; set; } = "";
        [StringLength(20)]
        public string CodeFPago { get; set; }
        [Required, StringLength(80)] // NOT NULL
        public string Direccion { get; set; } = "";
        [Required, StringLength(6)]
        public string CodPostal { get; set; } = "";
        [Required, StringLength(50)]
        public string Province { get; set; } = "";
        [Required, StringLength(50)]
        public string Poblation { get; set; } = "";
        [StringLength(20)]
        public string Telefono { get; set; } = "";
        [StringLength(20)]
        public string Movil { get; set; } = "";
        [StringLength(50)]
        public string Email { get; set; } = "";
        [StringLength(100)]
        public string Observaciones { get; set; }
        /// <summary>
        /// decimal(5, 2) percentages hold at most three integer digits and two decimals, so 21.00
        /// fits while 1000.00 does not. Amounts use decimal(12, 2), which allows up to
        /// 9999999999.99.
        /// </summary>
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nPorDtoPP { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nImporteDtoPP { get; set; }
        /// <summary>
        /// The four Subtotal columns hold one value per bracket. The same four-way split repeats
        /// for each later group of columns.
        /// </summary>
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneSubtotal { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduSubtotal { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRSubtotal { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclSubtotal { get; set; }

        /// <summary>
        /// DtoPP, Portes and GtosFin amounts follow in groups of four, one per bracket, always in
        /// the order Gene, Redu, SupR, Excl.
        /// </summary>
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneDtoPPImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduDtoPPImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRDtoPPImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")] 
        public decimal nExclDtoPPImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGenePortesImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduPortesImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRPortesImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclPortesImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneGtosFinImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduGtosFinImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRGtosFinImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclGtosFinImporte { get; set; }
        /// <summary>
        /// These columns hold one BI amount per bracket. The PorcIva, ImporteIva, PorcRec and
        /// ImporteRec groups that follow pair each percentage with its amount in the same bracket.
        /// </summary>
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneBIImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduBIImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRBIImporte { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclBIImporte { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nGenePorcIva { get; set; }    
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nReduPorcIva { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nSupRPorcIva { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nExclPorcIva { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneImporteIva { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduImporteIva { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRImporteIva { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclImporteIva { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nGenePorcRec { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nReduPorcRec { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nSupRPorcRec { get; set; }
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nExclPorcRec { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nGeneImporteRec { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nReduImporteRec { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nSupRImporteRec { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nExclImporteRec { get; set; }
        /// <summary>
        /// nPorcIRPF and nImporteIRPF are single document-wide values, not split by bracket.
        /// </summary>
        [Required, Column(TypeName = "decimal(5, 2)")]
        public decimal nPorcIRPF { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nImporteIRPF { get; set; }
        /// <summary>
        /// nImporteTOTAL and nImportePagado are separate stored amounts. The class does not derive
        /// either one from the other columns.
        /// </summary>
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nImporteTOTAL { get; set; }
        [Required, Column(TypeName = "decimal(12, 2)")]
        public decimal nImportePagado { get; set; }
        [Required]
        public bool lCobrado { get; set; }
        [Required]
        public bool lContabilizado { get; set; }
        /// <summary>
        /// ApunteId is a long, so [Required] is always met; a new instance holds 0 until a value is
        /// assigned.
        /// </summary>
        [Required]
        public long ApunteId { get; set; }
        /// <summary>
        /// Fecha_Doc_Contabilizado, ModifyDate and DeleteDate are non-nullable, so each holds
        /// DateTime.MinValue until assigned rather than null.
        /// </summary>
        public DateTime Fecha_Doc_Contabilizado { get; set; }
        [Required]
        public bool lExtranjero { get; set; }
        [Required]
        public bool lRecargo { get; set; }
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        [StringLength(50)]
        public string ModifyUser { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime DeleteDate { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        /// <summary>
        /// CreateDate is taken from DateTime.Now, in server local time, when the instance is
        /// constructed, not when it is saved.
        /// </summary>
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        /// <summary>
        /// The four Tipo strings label the brackets and default to General, Reducido, Super
        /// Reducido and Excluido. They declare no StringLength, unlike every other string column
        /// here.
        /// </summary>
        [Required]
        public string nGeneTipo { get; set; } = "General"; 
        [Required]
        public string nReduTipo { get; set; } = "Reducido";
        [Required]
        public string nSupRTipo { get; set; } = "Super Reducido";
        [Required]
        public string nExclTipo { get; set; } = "Excluido";
    }
}
