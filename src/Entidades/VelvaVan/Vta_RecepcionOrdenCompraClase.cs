/*
 * Maps a purchase-order line in the cdp schema, covering the order, supplier and agreement, the
 * product, its quantities, discounts and prices, and the status and invoice number. Identity rests
 * on six key columns rather than a single id, so rows are told apart only by order number,
 * supplier type and number, agreement, entering user and portal flag. Quantities and prices are
 * nullable doubles, so a missing value stays null instead of reading as zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("cdp.vta_RecepcionOrdenCompraClase")]
    public class Vta_RecepcionOrdenCompraClase
    {
        public Nullable<long> IDRECIBIR { get; set; }

        public Nullable<System.DateTime> fecha_emision { get; set; }

        /// <summary>
        /// Column Order ranks the six key parts from 0 to 5, whatever the declaration order, and
        /// key lookups expect values in that order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string numero_orden_compra { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        /// <summary>
        /// This is the only numeric key part, and generation is turned off so the caller supplies
        /// the agreement id.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id_convenio { get; set; }

        public string nombre_corto { get; set; }

        [StringLength(10)]
        public string clase { get; set; }

        [StringLength(15)]
        public string codigo_producto { get; set; }

        [StringLength(60)]
        public string descripcion { get; set; }

        public Nullable<double> cantidad_pedida { get; set; }

        public Nullable<double> cantidad_bonificacion { get; set; }

        public Nullable<double> porcentaje_descuento { get; set; }

        public Nullable<double> porcentaje_descuento1 { get; set; }

        public Nullable<double> porcentaje_descuento2 { get; set; }

        public Nullable<double> precio_compra { get; set; }

        public Nullable<double> precio_total { get; set; }

        public Nullable<double> PVF { get; set; }

        public Nullable<double> PVP { get; set; }

        [StringLength(50)]
        public string estado { get; set; }

        [StringLength(50)]
        public string termino_pago { get; set; }

        [StringLength(20)]
        public string firma_comprador { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(20)]
        public string usuario_ingreso { get; set; }

        [StringLength(15)]
        public string numero_factura { get; set; }

        [Key]
        [Column(Order = 5)]
        [StringLength(2)]
        public string portal_proveedores { get; set; }

    }
}
