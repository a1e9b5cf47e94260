/*
 * Maps a promotion or bonus header to cdp.tbl_PromocionBonificacion_cab under a five-part key.
 * Three of its key columns are pbc_id_promo_archivo, provider and class. These same three columns,
 * with the same lengths, lead the key of tbl_PromocionBonificacion_det. Nothing here declares that
 * link, so pairing header and detail rests on equal values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_PromocionBonificacion_cab")]
    public class tbl_PromocionBonificacion_cab
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string pbc_codigo_registro { get; set; }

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
        [StringLength(1)]
        public string pbc_tipo { get; set; }

        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create this number, so it must
        /// be assigned before insert. A value left unset is saved as 0 and becomes a real key
        /// value.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long pbc_id_promo_archivo { get; set; }

        [StringLength(10)]
        public string ctapp_codigo { get; set; }

        [StringLength(20)]
        public string pbc_clase_usuario { get; set; }

        public DateTime? pbc_fecha_registro { get; set; }

        [StringLength(500)]
        public string pbc_nombre_promocion { get; set; }

        public DateTime? pbc_fecha_inicio { get; set; }

        public DateTime? pbc_fecha_fin { get; set; }

        [StringLength(200)]
        public string pbc_observaciones { get; set; }

        public decimal? pbc_valor_asume { get; set; }

        /// <summary>
        /// This is the only Required column besides the keys; every other header field may be null.
        /// </summary>
        [Required]
        [StringLength(25)]
        public string pbc_estado { get; set; }

        [StringLength(500)]
        public string pbc_leyenda { get; set; }

        public string pbc_detalle { get; set; }

        [StringLength(20)]
        public string pbc_usuario { get; set; }

        [StringLength(1)]
        public string pbc_tiene_detalle { get; set; }

        [StringLength(2)]
        public string pbc_asume_categoria { get; set; }

        [StringLength(100)]
        public string subt_codigo { get; set; }
    }
}
