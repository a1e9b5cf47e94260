/*
 * Maps a promotion header to cdp.tbl_Promocion_cab under a two-part key of promotion id and start
 * date. Beside its own dates, amounts and load state, it carries provider debt codes, campaign,
 * category and subtype codes. All non-key columns may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Promocion_cab")]
    public class tbl_Promocion_cab
    {
        /// <summary>
        /// Key order 0, paired with pro_fecha_inicio at order 1. So one id with two different start
        /// dates gives two separate rows.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string pro_id_promocion { get; set; }

        [StringLength(100)]
        public string pro_id_napse { get; set; }

        public int? pro_secuencial { get; set; }

        [StringLength(20)]
        public string dpr_codigo_registro { get; set; }

        [StringLength(20)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(10)]
        public string dpr_clase { get; set; }

        [StringLength(20)]
        public string dpr_clase_usuario { get; set; }

        public DateTime? pro_fecha_registro { get; set; }

        [StringLength(500)]
        public string pro_descripcion_promocion { get; set; }

        [StringLength(50)]
        public string pro_estado { get; set; }

        /// <summary>
        /// As a key part, this DateTime is non-nullable and must be set; an unset value is
        /// DateTime.MinValue. Both the date and the time count toward key equality.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public DateTime pro_fecha_inicio { get; set; }

        public DateTime? pro_fecha_fin { get; set; }

        public decimal? pro_asume_laboratorio { get; set; }

        public decimal? pro_asume_torrarex { get; set; }

        [StringLength(1)]
        public string pro_enviado { get; set; }

        [StringLength(500)]
        public string pro_observacion { get; set; }

        public DateTime? pro_fecha_carga_incio { get; set; }

        public DateTime? pro_fecha_carga_fin { get; set; }

        [StringLength(20)]
        public string pro_estado_carga { get; set; }

        [StringLength(100)]
        public string pro_campania { get; set; }

        [StringLength(15)]
        public string pro_farmapos_id_promocion { get; set; }

        [StringLength(1)]
        public string pro_farmapos_es_promocional { get; set; }

        [StringLength(1)]
        public string pro_reporte_cobro { get; set; }

        [StringLength(500)]
        public string pro_nombre_crm { get; set; }

        [StringLength(1)]
        public string pro_cambio_fecha_promocion { get; set; }

        public DateTime? pro_fecha_carga { get; set; }

        [StringLength(10)]
        public string ctapp_codigo { get; set; }

        [StringLength(8)]
        public string pro_lote { get; set; }

        /// <summary>
        /// A two-character code, the same length as pbc_asume_categoria in the bonus header.
        /// </summary>
        [StringLength(2)]
        public string pro_asume_categoria { get; set; }

        /// <summary>
        /// Nullable bool, so null, true and false are three distinct states.
        /// </summary>
        public bool? pro_visible { get; set; }

        [StringLength(100)]
        public string subt_codigo { get; set; }
    }
}
