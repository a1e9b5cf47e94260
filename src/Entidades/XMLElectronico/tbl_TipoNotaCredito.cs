/*
 * Entity for one type catalog row keyed by tnc_tipo_codigo. It has a Required tnc_tipo_devolucion
 * label, an optional tnc_contiene text, a tnc_pago_cdp flag, a tnc_orden integer and
 * ingreso/modificacion audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    [Table("cdp.tbl_TipoNotaCredito")]
    public class tbl_TipoNotaCredito
    {
      
        /// <summary>
        /// Unlike the keys of XE_XmlArchivo and tbl_NotaCreditoClasificada, this key has no
        /// DatabaseGenerated attribute.
        /// </summary>
        [Key]
        public int tnc_tipo_codigo { get; set; }

        [Required]
        [StringLength(50)]
        public string tnc_tipo_devolucion { get; set; }

        [StringLength(200)]
        public string tnc_contiene { get; set; }

        /// <summary>
        /// The bool and int members default to false and 0 when unset.
        /// </summary>
        public bool tnc_pago_cdp { get; set; }

        public int tnc_orden { get; set; }

        public System.DateTime tnc_fecha_ingreso { get; set; }

        public Nullable<System.DateTime> tnc_fecha_modificacion { get; set; }

        [Required]
        [StringLength(20)]
        public string tnc_usuario_ingreso { get; set; }

        [StringLength(20)]
        public string tnc_usuario_modificacion { get; set; }
    }
}
