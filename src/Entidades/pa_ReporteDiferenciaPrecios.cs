/*
 * Flat report row with two parallel sets of values, where each measure appears plain and with a
 * suffix 1 (bonificacion, cantidad, descuento, p_unitario, valor_total), plus product, factura,
 * orden and proveedor identifiers. Nothing here computes a difference between each pair.
 * detc_diff_unitaria is stored as delivered.
 */
using System;

namespace Entidades
{
    public class pa_ReporteDiferenciaPrecios
    {
        public int bonificacion { get; set; }
        public int bonificacion1 { get; set; }
        public int cantidad { get; set; }
        public int cantidad1 { get; set; }
        public string clase { get; set; }
        public string codigo_producto { get; set; }
        public decimal descuento { get; set; }
        public decimal descuento1 { get; set; }
        public decimal detc_diff_unitaria { get; set; }
        public string factura { get; set; }
        /// <summary>
        /// Nullable, so a row without a date carries null.
        /// </summary>
        public DateTime? fecha { get; set; }
        public string id_proveedor { get; set; }
        public string laboratorio { get; set; }
        public string ordc_num_orden_compra { get; set; }
        public decimal p_unitario { get; set; }
        public decimal p_unitario1 { get; set; }
        public string productos { get; set; }
        public string proveedor { get; set; }
        public decimal valor_total { get; set; }
        public decimal valor_total1 { get; set; }
        public string dpr_estado_deuda { get; set; }
    }
}
