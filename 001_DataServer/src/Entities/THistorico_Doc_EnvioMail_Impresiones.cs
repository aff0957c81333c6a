/*
 * History row, keyed by a Guid, that records for a document id and its document type code whether
 * it was printed and whether it was emailed, plus an active flag and the creating user and date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class THistorico_Doc_EnvioMail_Impresiones
    {

        [Key]
        public Guid Id { get; set; }

        [Required]
        public long DocId { get; set; }

        [Required]
        [StringLength(20)]
        public string TipoDoCCode { get; set; }

        [Required]
        public bool lImprimido { get; set; }

        [Required]
        public bool lEnviadoMail { get; set; }


        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }


        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;


    }
}
