/*
 * Entity Framework mapping for a row keyed by IDRECIBIR, IDRECIBIRDETALLE and NUM_FACT. Its
 * amounts are nullable, and it carries status and SAP reference strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class RM_RECIBIR_DETALLE_FACTURA
    {
        /// <summary>
        /// The key order here is IDRECIBIR then IDRECIBIRDETALLE, the reverse of
        /// RM_RECIBIR_DETALLE, so lookups by key values must follow this order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDRECIBIR { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDRECIBIRDETALLE { get; set; }

        /// <summary>
        /// This string key part needs no DatabaseGenerated setting, but it must be set and at most
        /// 15 characters.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [StringLength(15)]
        public string NUM_FACT { get; set; }

        /// <summary>
        /// The limit is 30 characters here, compared with 15 in RM_RECIBIR_DETALLE.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string CODIGO_ARTICULO { get; set; }

        public long CANTIDAD { get; set; }

        public long BONIFICACION { get; set; }

        /// <summary>
        /// Nullable decimals map to nullable columns, so readers must handle null amounts.
        /// </summary>
        public decimal? PRECIO { get; set; }

        public decimal? COSTO { get; set; }

        public decimal? DSC1 { get; set; }

        public decimal? DSC2 { get; set; }

        public decimal? DSC3 { get; set; }

        public decimal? TOTAL { get; set; }

        public long? NUMID_FACTURA { get; set; }

        [StringLength(20)]
        public string ESTADO { get; set; }

        public decimal? rdf_diferencia_cdp { get; set; }

        [StringLength(20)]
        public string rdf_pedidoSAP { get; set; }

        [StringLength(20)]
        public string rdf_ComprobanteSAP { get; set; }
    }
}
