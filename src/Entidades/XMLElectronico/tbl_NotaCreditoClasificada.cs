/*
 * Entity mapped to the table named in its Table attribute and keyed by a caller-supplied
 * xmf_id_documento. It holds nc_ clase, laboratorio, convenio, year and month values, a type code
 * and label, and ingreso/modificacion audit data. It reaches a tbl_TipoNotaCredito through a
 * navigation property, yet also keeps its own copies of tnc_tipo_codigo and tnc_tipo_devolucion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    [Table("cdp.tbl_NotaCreditoClasificada")]
    public class tbl_NotaCreditoClasificada
    {
        /// <summary>
        /// The database does not generate this key, so the caller supplies the value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long xmf_id_documento { get; set; }

        [StringLength(10)]
        public string nc_clase { get; set; }

        [StringLength(40)]
        public string nc_laboratorio { get; set; }

        public int? nc_convenio { get; set; }

        public int? tnc_tipo_codigo { get; set; }

        /// <summary>
        /// Stored as its own string, and nothing here keeps it in step with the related
        /// tbl_TipoNotaCredito.
        /// </summary>
        [StringLength(50)]
        public string tnc_tipo_devolucion { get; set; }

        public int? nc_anio { get; set; }

        public int? nc_mes { get; set; }

        /// <summary>
        /// nc_fecha_ingreso always holds a value (DateTime.MinValue if unset) and
        /// nc_usuario_ingreso is Required, while both modificacion members may stay null.
        /// </summary>
        public System.DateTime nc_fecha_ingreso { get; set; }

        public Nullable<System.DateTime> nc_fecha_modificacion { get; set; }

        [StringLength(20)]
        [Required]
        public string nc_usuario_ingreso { get; set; }

        [StringLength(20)]
        public string nc_usuario_modificacion { get; set; }

        /// <summary>
        /// Virtual reference that is null until it is assigned or loaded.
        /// </summary>
        public virtual tbl_TipoNotaCredito tbl_TipoNotaCredito { get; set; }
    }
}
