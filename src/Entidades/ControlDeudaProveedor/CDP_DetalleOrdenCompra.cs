/*
 * Entity for one line of a purchase order, shaped like CDP_DetalleCompra but without the invoice
 * and review fields. Nine columns, from the order number to the line total, make up the composite
 * key in Column Order sequence. The provider, movement, registro and clase fields are plain
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DetalleOrdenCompra
    {
        #region Propiedades
        [Key, Column(Order = 0), StringLength(50)]
        public string ordc_num_orden_compra { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int doc_num_item { get; set; }
        [Key, Column(Order = 2), StringLength(50)]
        public string doc_codigo_articulo { get; set; }
        [Key, Column(Order = 3), StringLength(500)]
        public string doc_nombre_articulo { get; set; }
        /// <summary>
        /// Quantity and bonus are integer key parts supplied by the application, so two lines that
        /// differ only in these values are distinct rows.
        /// </summary>
        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  doc_cantidad { get; set; }
        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  doc_bonificacion { get; set; }
        [Key, Column(Order = 6)]
        public decimal  doc_valor_unitario { get; set; }
        [Key, Column(Order = 7)]
        public decimal  doc_descuento { get; set; }
        [Key, Column(Order = 8)]
        public decimal  doc_valor_total { get; set; }
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }
        [StringLength(30)]
        public string ordc_movimiento { get; set; }
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }
        [StringLength(10)]
        public string dpr_clase { get; set; }
        #endregion
    }
}
