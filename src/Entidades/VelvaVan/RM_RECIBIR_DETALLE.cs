/*
 * Entity Framework mapping for one detail row keyed by the pair IDRECIBIRDETALLE and IDRECIBIR,
 * holding ordered and received figures side by side (quantity, price, cost, bonus, discounts) plus
 * line totals. It carries a navigation property to RM_RECIBIR_CABECERA.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class RM_RECIBIR_DETALLE
    {
        /// <summary>
        /// Column Order 0 and 1 fix the composite key's order for EF. DatabaseGeneratedOption.None
        /// means the caller must assign both ids before insert, and a repeated pair collides on
        /// save.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDRECIBIRDETALLE { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDRECIBIR { get; set; }

        /// <summary>
        /// EF validation rejects a null value or one longer than 15 characters when saving.
        /// </summary>
        [Required]
        [StringLength(15)]
        public string CODIGO_ARTICULO { get; set; }

        public long CANTIDAD_PEDIDO { get; set; }

        public long CANTIDAD_RECIBIDO { get; set; }

        public decimal PRECIO_PEDIDO { get; set; }

        public decimal PRECIO_RECIBIDO { get; set; }

        public decimal COSTO_PEDIDO { get; set; }

        public decimal COSTO_RECIBIDO { get; set; }

        public decimal BONIFICACION_PEDIDO { get; set; }

        public decimal BONIFICACION_RECIBIDO { get; set; }

        public DateTime FECHA_INGRESO { get; set; }

        public decimal PRECIO_TOTAL { get; set; }

        public decimal PRECIO_TOTAL_REC { get; set; }

        public long NUMERO_ETIQUETAS { get; set; }

        public decimal DESCUENTO_PEDIDO { get; set; }

        public decimal DESCUENTO_RECIBIDO { get; set; }

        /// <summary>
        /// Like CODIGO_ARTICULO, this is required, so a missing barcode fails validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string COD_BARRAS { get; set; }

        public decimal DESCUENTO1 { get; set; }

        public decimal DESCUENTO1_RECIBIDO { get; set; }

        public decimal DESCUENTO2 { get; set; }

        public decimal DESCUENTO2_RECIBIDO { get; set; }

        public bool IVA { get; set; }

        /// <summary>
        /// Unlike the other strings here, this one has no Required attribute, so it may stay null.
        /// </summary>
        [StringLength(50)]
        public string NUMMOV_KARDEX { get; set; }

        /// <summary>
        /// Being virtual lets EF substitute a lazy-loading proxy when proxies are enabled.
        /// </summary>
        public virtual RM_RECIBIR_CABECERA RM_RECIBIR_CABECERA { get; set; }
    }
}
