/*
 * Maps one bonus line to ppr.tbl_FacturaBonificacion_det. The key is header id, purchase order
 * number and local article code, so an article appears at most once per order within a header.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("ppr.tbl_FacturaBonificacion_det")]
    public class tbl_FacturaBonificacion_det
    {
        /// <summary>
        /// The caller supplies this value; the database never generates it. Its name matches the
        /// header key, which lets Entity Framework conventions pair it with the
        /// tbl_FacturaBonificacion_cab navigation as the foreign key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long fbc_bonificacion_id { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_orden_compra { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(15)]
        public string fbd_codigo_articulo_local { get; set; }

        public int fbd_cantidad_orden_compra { get; set; }

        public int fbd_bonificacion_orden_compra { get; set; }

        public double fbd_porcentaje_bonificacion { get; set; }

        public int fbd_cantidad_factura { get; set; }

        public int fbd_bonificacion_esperada { get; set; }

        /// <summary>
        /// The non-nullable counts above default to 0. These nullable ones can stay null, which
        /// keeps "no value" distinct from zero.
        /// </summary>
        public int? fbd_bonificacion_enviada { get; set; }

        public int? fbd_diferencia_pendiente_entregar { get; set; }

        public decimal? fbd_ppp { get; set; }

        public decimal? fbd_total { get; set; }

        public int? fbd_total_cantidad_oc { get; set; }

        public virtual tbl_FacturaBonificacion_cab tbl_FacturaBonificacion_cab { get; set; }
    }
}
