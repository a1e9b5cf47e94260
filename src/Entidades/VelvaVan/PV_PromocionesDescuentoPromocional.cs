/*
 * Maps one promotional discount line per promotion, branch, office, document type, invoice series
 * and product code, using a six-part composite key. Every amount column and every date column is
 * nullable, so a row can omit prices, discounts and audit data. The class only carries values and
 * computes none of them.
 */
namespace Entidades.VelvaVan
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class PV_PromocionesDescuentoPromocional
    {
        [StringLength(2)]
        public string envio_pos { get; set; }
        /// <summary>
        /// Key position 0. DatabaseGenerated None means the application supplies the id on insert
        /// instead of reading one generated by the database. The full key order is IDPROMOCIONES
        /// (0), pdp_sucursal (1), pdp_oficina (2), pdp_tipo_documento (3), pdp_serie_factura (4),
        /// pdp_codigo_producto (5). This differs from the order of the properties in the class, and
        /// key lookups must follow Column(Order).
        /// </summary>
        [Key]
        [Column(Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDPROMOCIONES { get; set; }
        public Nullable<decimal> pdp_asume_torrarex { get; set; }
        [StringLength(2)]
        public string pdp_asume_total { get; set; }
        public Nullable<int> pdp_cantidad_vendida { get; set; }
        [Key]
        [Column(Order=5)]
        [StringLength(15)]
        public string pdp_codigo_producto { get; set; }
        [StringLength(2)]
        public string pdp_estado { get; set; }
        public Nullable<System.DateTime> pdp_fecha_creacion { get; set; }
        public Nullable<System.DateTime> pdp_fecha_factura { get; set; }
        public Nullable<System.DateTime> pdp_fecha_modifica { get; set; }
        [StringLength(20)]
        public string pdp_numero_id_cliente { get; set; }
        [StringLength(20)]
        public string pdp_numero_id_proveedor { get; set; }
        [Key]
        [Column(Order=2)]
        [StringLength(5)]
        public string pdp_oficina { get; set; }
        /// <summary>
        /// The percentage, prices and the asumido and discount values are separate nullable
        /// columns. Nothing here keeps pdp_valor_descuento consistent with pdp_porcentaje_descuento
        /// and the prices.
        /// </summary>
        public Nullable<decimal> pdp_porcentaje_descuento { get; set; }
        public Nullable<decimal> pdp_pvf { get; set; }
        public Nullable<decimal> pdp_pvp { get; set; }
        [Key]
        [Column(Order=4)]
        [StringLength(30)]
        public string pdp_serie_factura { get; set; }
        [Key]
        [Column(Order=1)]
        [StringLength(3)]
        public string pdp_sucursal { get; set; }
        [Key]
        [Column(Order=3)]
        [StringLength(2)]
        public string pdp_tipo_documento { get; set; }
        [StringLength(30)]
        public string pdp_usuario_creacion { get; set; }
        [StringLength(30)]
        public string pdp_usuario_modifica { get; set; }
        public Nullable<decimal> pdp_valor_asume { get; set; }
        public Nullable<decimal> pdp_valor_descuento { get; set; }
        /// <summary>
        /// Unlike the money columns, this is a nullable int rather than a decimal.
        /// </summary>
        public Nullable<int> pdp_valor_pos { get; set; }
    }
}
