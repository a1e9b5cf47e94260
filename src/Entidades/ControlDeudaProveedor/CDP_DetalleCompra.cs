/*
 * Entity for one purchase line of an order, with one-character flags for price change, credit note
 * and acceptance. Every column from ordc_num_orden_compra to detc_num_factura belongs to a
 * fifteen-part composite key, and Column Order fixes the position of each part. Only the three
 * provider identifiers at the end sit outside the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DetalleCompra
    {
        #region Propiedades
        [Key, Column(Order = 0), StringLength(50)]
        public string ordc_num_orden_compra { get; set; }
        /// <summary>
        /// DatabaseGenerated None on the integer key parts means the application must supply these
        /// values, since the database does not generate them.
        /// </summary>
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  detc_num_item { get; set; }
        [Key, Column(Order = 2), StringLength(50)]
        public string detc_codigo_articulo { get; set; }
        [Key, Column(Order = 3), StringLength(500)]
        public string detc_nombre_articulo { get; set; }
        [Key, Column(Order = 4)]
        public decimal  detc_precio_unitario { get; set; }
        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  detc_cantidad { get; set; }
        [Key, Column(Order = 6), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int  detc_bonificacion { get; set; }
        [Key, Column(Order = 7)]
        public decimal  detc_descuento { get; set; }
        [Key, Column(Order = 8)]
        public decimal  detc_valor_total { get; set; }
        [Key, Column(Order = 9)]
        public decimal  detc_diff_unitaria { get; set; }
        /// <summary>
        /// Because the one-character flags and the observation are key parts, changing one of them
        /// on a tracked row changes its identity, which Entity Framework does not allow on a loaded
        /// entity.
        /// </summary>
        [Key, Column(Order = 10), StringLength(1)]
        public string detc_cambio_precio { get; set; }
        [Key, Column(Order = 11), StringLength(1)]
        public string detc_nota_credito { get; set; }
        [Key, Column(Order = 12), StringLength(1)]
        public string detc_aceptar { get; set; }
        [Key, Column(Order = 13), StringLength(1000)]
        public string detc_observacion { get; set; }
        [Key, Column(Order = 14), StringLength(25)]
        public string detc_num_factura { get; set; }
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }
        [StringLength(10)]
        public string dpr_clase { get; set; }
        #endregion
    }
}
