/*
 * Link row joining one TFamilias_Compras to one TTarifas, with the factor and calculation-type
 * codes for that pair; each Code property holds a key and each navigation property holds the
 * matching loaded object.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TFamilias_Compras_Tarifas
    {

        public string? TTarifasCode { get; set; }

        public string? TFamilias_ComprasCode { get; set; }

        /// <summary>
        /// decimal(5, 2) holds at most 999.99.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(5, 2)")]        
        public decimal FactorCalculo { get; set; } = 1;

        public string? TipoCalculoTarifa { get; set; }

        public string? TipoCalculoSobre { get; set; }

        public TTarifas? TTarifas { get; set; }

        public TFamilias_Compras? TFamilias_Compras { get; set; }

    }
}
