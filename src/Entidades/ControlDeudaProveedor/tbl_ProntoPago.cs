/*
 * Maps one row of cdp.tbl_ProntoPago, keyed by document number and provider. Each row holds
 * invoice totals, dates, day counts, original and new percentage-and-value pairs, and a set of
 * nullable flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_ProntoPago")]
    public class tbl_ProntoPago
    {
        /// <summary>
        /// Composite key: the same document number under two providers gives two separate rows.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string prp_numero_documento { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }

        [StringLength(10)]
        public string dpr_clase { get; set; }

        public decimal? prp_subtotal_factura { get; set; }

        public decimal? prp_total_factura { get; set; }

        public DateTime? prp_fecha_contabilizacion { get; set; }

        public DateTime? prp_fecha_pago { get; set; }

        public int? prp_cantidad_dias_pago { get; set; }

        public int? prp_dias_vencidos_factura { get; set; }

        public decimal? prp_porcentaje_pronto_pago { get; set; }

        /// <summary>
        /// Kept beside the original percentage rather than replacing it, so both values stay
        /// available on the row.
        /// </summary>
        public decimal? prp_nuevo_porcentaje_pronto_pago { get; set; }

        public decimal? prp_valor_calculado_pronto_pago { get; set; }

        public decimal? prp_nuevo_valor_calculado_pronto_pago { get; set; }

        public bool? prp_documento_interno { get; set; }

        [StringLength(50)]
        public string prp_estado { get; set; }

        /// <summary>
        /// Each of these four bool? flags allows null, true or false.
        /// </summary>
        public bool? prp_fecha_documento_mc { get; set; }

        public bool? prp_fecha_contabilizacion_mc { get; set; }

        public bool? prp_subtotal_factura_mc { get; set; }

        public bool? prp_total_factura_mc { get; set; }

        /// <summary>
        /// Nullable int, null when no value is set.
        /// </summary>
        public int? prp_id_convenio { get; set; }
    }
}
