/*
 * Maps a promotional record to cdp.tbl_Promocionales under a single long key. Apart from the two
 * ids, all dates, amounts and text may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Promocionales")]
    public class tbl_Promocionales
    {
        [Key]
        public long pro_id { get; set; }

        /// <summary>
        /// This is a non-nullable long, so an unset value saves as 0.
        /// </summary>
        public long pro_idpromociones { get; set; }

        [StringLength(500)]
        public string pro_nombre_promocion { get; set; }

        public DateTime? pro_fecha_ini { get; set; }

        public DateTime? pro_fecha_fin { get; set; }

        [StringLength(500)]
        public string pro_leyenda { get; set; }

        [StringLength(20)]
        public string pro_numero_idproveedor { get; set; }

        [StringLength(70)]
        public string pro_nombre_razon { get; set; }

        [StringLength(10)]
        public string pro_clase { get; set; }

        [StringLength(20)]
        public string pro_clase_usuario { get; set; }

        /// <summary>
        /// Nullable decimals, so null stays distinct from 0 when shares are summed.
        /// </summary>
        public decimal? pro_asume_laboratorio { get; set; }

        public decimal? pro_asume_torrarex { get; set; }

        [StringLength(1)]
        public string pro_enviado { get; set; }

        [StringLength(500)]
        public string pro_observacion { get; set; }

        public DateTime? pro_fecha_registro { get; set; }
    }
}
