/*
 * Maps rows of cdp.vta_DeudasRecepcion, each combining a received purchase-order line, its invoice
 * line under fac_ columns and a pdp_ line with convenio and order figures. A thirteen-part
 * composite key, ordered 0 to 12, includes quantities, codes and the entering user as well as
 * identifiers, so all thirteen values are needed to address one row. The remaining columns are
 * mostly nullable amounts plus two non-nullable flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("cdp.vta_DeudasRecepcion")]
    public partial class vta_DeudasRecepcion
    {
        /// <summary>
        /// DatabaseGenerated None states that rec_recibir, like fac_cantidad, fac_bonificacion and
        /// pdp_id, is written as given by the code, not filled in by the database.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long rec_recibir { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(15)]
        public string numero_orden_compra { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        /// <summary>
        /// A non-nullable DateTime key part: an unset value is DateTime.MinValue rather than null,
        /// and a lookup must carry the exact stored value to match.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public DateTime rec_fecha_ingreso { get; set; }

        /// <summary>
        /// fac_id_detalle lies outside the key, so two rows may share the same value.
        /// </summary>
        public long fac_id_detalle { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(15)]
        public string fac_num_factura { get; set; }

        [Key]
        [Column(Order = 5)]
        [StringLength(30)]
        public string fac_codigo_articulo { get; set; }

        /// <summary>
        /// fac_cantidad and fac_bonificacion are key parts, so two lines that differ only in these
        /// counts are distinct rows.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long fac_cantidad { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long fac_bonificacion { get; set; }

        /// <summary>
        /// The fac_ amounts are decimal while the pdp_ figures below are double, so comparing them
        /// means converting one side.
        /// </summary>
        public decimal? fac_precio { get; set; }

        public decimal? fac_costo { get; set; }

        public decimal? fac_dsc1 { get; set; }

        public decimal? fac_dsc2 { get; set; }

        public decimal? fac_dsc3 { get; set; }

        public decimal? fac_total { get; set; }

        [StringLength(20)]
        public string fac_estado { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int pdp_id { get; set; }

        [StringLength(20)]
        public string pdp_orden_compra { get; set; }

        public int? pdp_convenio { get; set; }

        [StringLength(15)]
        public string pdp_cod_articulo { get; set; }

        [StringLength(50)]
        public string pdp_nombre_articulo { get; set; }

        public double? pdp_conv_precio_compra { get; set; }

        public double? pdp_conv_costo { get; set; }

        public double? pdp_descuento1 { get; set; }

        public double? pdp_descuento2 { get; set; }

        public double? pdp_descuento3 { get; set; }

        public double? pdp_porcentaje_bonificacion { get; set; }

        public double? pdp_oc_descuento1 { get; set; }

        public double? pdp_oc_descuento2 { get; set; }

        public double? pdp_oc_descuento3 { get; set; }

        public double? pdp_oc_cantidad_bonificacion { get; set; }

        public double? pdp_oc_cantidad_solicitada { get; set; }

        public double? pdp_oc_precio_compra { get; set; }

        public double? pdp_oc_costo { get; set; }

        public double? pdp_oc_total_linea { get; set; }

        public double? pdp_diferencia_conv_oc { get; set; }

        [StringLength(2)]
        public string pdp_enviado { get; set; }

        public double? pdp_cantidad_bonificacion { get; set; }

        public double? pdp_oc_porcentaje_bonificacion { get; set; }

        public double? pdp_deuda_estimada { get; set; }

        [StringLength(100)]
        public string pdp_id_motivo { get; set; }

        public double? total_deuda { get; set; }

        /// <summary>
        /// The tipsub_ codes, clase and usuario_ingreso are key parts too, so the same received
        /// line under another type, clase or user is a separate row.
        /// </summary>
        [Key]
        [Column(Order = 9)]
        [StringLength(10)]
        public string tipsub_codigo_tipo { get; set; }

        [Key]
        [Column(Order = 10)]
        [StringLength(10)]
        public string tipsub_codigo_subtipo { get; set; }

        [Key]
        [Column(Order = 11)]
        [StringLength(10)]
        public string clase { get; set; }

        [Key]
        [Column(Order = 12)]
        [StringLength(20)]
        public string usuario_ingreso { get; set; }

        /// <summary>
        /// Non-nullable bools, so a row that never set them reads as false.
        /// </summary>
        public bool es_deuda { get; set; }

        public bool es_portal { get; set; }
    }
}
