/*
 * Maps one detail line of a promotion or bonus to cdp.tbl_PromocionBonificacion_det. The key
 * combines promo-file id, provider, class, invoice series and article code. So each article
 * appears at most once per invoice series within one promo file, provider and class. All prices,
 * quantities and dates are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_PromocionBonificacion_det")]
    public class tbl_PromocionBonificacion_det
    {
        /// <summary>
        /// Not generated by the database, as in the header entity, so code must assign it before
        /// insert; an unset value keys the row as 0.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long pbc_id_promo_archivo { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(15)]
        public string pbc_id_proveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(10)]
        public string pbc_clase { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(30)]
        public string pbd_serie_factura { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(15)]
        public string pbd_codigo_articulo { get; set; }

        public string pbd_codigo_barras { get; set; }

        public DateTime? pbd_fecha_factura { get; set; }

        public DateTime? pbd_fecha_pedido { get; set; }

        public decimal? pbd_pvp { get; set; }

        public decimal? pbd_pvf { get; set; }

        public decimal? pdp_pvp_total { get; set; }

        public decimal? pdp_pvf_total { get; set; }

        /// <summary>
        /// These are nullable ints, so an unset quantity is null, not 0, and null has to be handled
        /// when summing.
        /// </summary>
        public int? pbd_cant_vendida_comprada { get; set; }

        public int? pbd_cantidad_bonificada { get; set; }

        [StringLength(500)]
        public string pbd_nombre_promocion { get; set; }

        [StringLength(5)]
        public string pbd_oficina { get; set; }

        [StringLength(60)]
        public string pbd_nombre { get; set; }

        [StringLength(60)]
        public string pbd_descripcion { get; set; }

        public decimal? pbd_precio_cadena { get; set; }

        public decimal? pbd_valor_descuento { get; set; }

        public decimal? pbd_porcentaje_descuento { get; set; }

        public decimal? pbd_valor_asume_proveedor { get; set; }

        public decimal? pbd_valor_asume_torrarex { get; set; }

        /// <summary>
        /// No length limit applies.
        /// </summary>
        public string pbd_detalle { get; set; }
    }
}
