/*
 * Holds one detail line: article code and name, quantities with their _doc counterparts, prices,
 * discount and totals. Every amount is stored as set, and none is computed from the others.
 */
namespace Entidades
{
    public class DeudaProveedor_detalle
    {
        public string aceptar { get; set; }
        public int bonificacion { get; set; }
        public int bonificacion_doc { get; set; }
        public string cambio_precio { get; set; }
        /// <summary>
        /// cantidad and cantidad_doc, like bonificacion and bonificacion_doc, are separate ints
        /// that nothing compares.
        /// </summary>
        public int cantidad { get; set; }

        public int cantidad_doc { get; set; }
        /// <summary>
        /// This is a public field rather than an auto-property, so code that reflects only over
        /// properties will not see it or fill it.
        /// </summary>
        public string clase;
        public string codigo_articulo { get; set; }
        public decimal descuento { get; set; }
        public decimal diff_unitaria { get; set; }
        public string nombre_articulo { get; set; }
        public string nota_credito { get; set; }
        public string num_factura { get; set; }
        public int numero_item { get; set; }
        public string observacion { get; set; }
        public decimal precio_unitario { get; set; }
        public decimal valor_total { get; set; }
        public decimal valor_unitario { get; set; }
        public decimal vtotal { get; set; }
    }
}
