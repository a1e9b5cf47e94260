/*
 * Maps a bonus detail line in the ppr schema for a supplier, purchase order and article, with
 * prices and ordered, invoiced, expected and sent bonus quantities. Fourteen columns form the key,
 * including prices and quantities, while the document number, description and the sent, pending
 * and total counts stay outside it and may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("ppr.vta_BonificacionDet")]
    public class vta_BonificacionDet
    {
        /// <summary>
        /// Key parts run from Order 0 to 13, so two rows equal in every part except, say,
        /// fbd_cantidad_factura at 10 versus 12 are separate entities.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long fbc_bonificacion_id { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string numero_id_proveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string numero_orden_compra { get; set; }

        [StringLength(50)]
        public string fbc_numero_documento_bonificacion { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(30)]
        public string codigo_barra { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(15)]
        public string fbd_codigo_articulo_local { get; set; }

        [StringLength(60)]
        public string descripcion { get; set; }


        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int valor_POS { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int valor_proveedor { get; set; }

        /// <summary>
        /// Prices and the bonus percentage are key parts too, so a tracked row's price cannot be
        /// edited in place because the mapper treats key values as fixed.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public decimal ppp { get; set; }

        [Key]
        [Column(Order = 8)]
        public decimal pvp { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int fbd_cantidad_orden_compra { get; set; }

        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int fbd_bonificacion_orden_compra { get; set; }

        [Key]
        [Column(Order = 11)]
        public double fbd_porcentaje_bonificacion { get; set; }

        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int fbd_cantidad_factura { get; set; }

        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int fbd_bonificacion_esperada { get; set; }

        /// <summary>
        /// These counts are nullable and outside the key, so they can be updated without changing
        /// the row's identity.
        /// </summary>
        public Nullable<int> fbd_bonificacion_enviada { get; set; }

        public Nullable<int> fbd_diferencia_pendiente_entregar { get; set; }

        public Nullable<int> fbd_total_cantidad_oc { get; set; }

        public Nullable<int> fbc_total_cantidad_bon { get; set; }
    }
}
