/*
 * Maps one investment record to cdp.tbl_Inversion, identified by register code, provider and class
 * together. Required string columns must be set before saving, or validation fails. The nullable
 * dates and the short codes may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Inversion")]
    public class tbl_Inversion
    {
        /// <summary>
        /// The three Key properties form one composite key, in Column Order 0 to 2. Two rows may
        /// share a register code as long as the provider or the class differs.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string inv_codigo_registro { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string inv_id_proveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(10)]
        public string inv_clase { get; set; }

        [Required]
        [StringLength(10)]
        public string ctapp_codigo { get; set; }

        public DateTime inv_fecha_registro { get; set; }

        [Required]
        [StringLength(450)]
        public string inv_nombre { get; set; }

        public decimal inv_total { get; set; }

        [Required]
        [StringLength(50)]
        public string inv_usuario { get; set; }

        public DateTime inv_fecha_modificacion { get; set; }

        /// <summary>
        /// Forced to the text column type instead of the default type for strings, and it carries
        /// no length limit.
        /// </summary>
        [Column(TypeName = "text")]
        public string inv_observacion { get; set; }

        [StringLength(50)]
        public string inv_digitalizado { get; set; }

        [StringLength(50)]
        public string inv_envia_doc { get; set; }

        [StringLength(50)]
        public string inv_codigo_doc { get; set; }

        [StringLength(20)]
        public string inv_clase_usuario { get; set; }

        [StringLength(15)]
        public string inv_id_comprador_principal { get; set; }

        [StringLength(1)]
        public string inv_tipo_ingreso { get; set; }

        /// <summary>
        /// This is a date column, so the time of day is dropped on storage and values read back sit
        /// at midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? inv_negociacion_desde { get; set; }

        [Column(TypeName = "date")]
        public DateTime? inv_negociacion_hasta { get; set; }

        [StringLength(15)]
        public string inv_origen { get; set; }

        [StringLength(25)]
        public string inv_usuario_modificacion { get; set; }

        public string inv_detalle { get; set; }

        /// <summary>
        /// Uses the same 100-character length as the subt_codigo key of
        /// tbl_SubtipoCatalogoAplicaciones.
        /// </summary>
        [StringLength(100)]
        public string subt_codigo { get; set; }
    }
}
