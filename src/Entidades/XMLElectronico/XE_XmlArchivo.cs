/*
 * Entity for one stored file record keyed by xmf_id_documento, with data-annotation limits on its
 * strings and a reference to one related XE_XmlFactura. The Required and StringLength attributes
 * only take effect where validation or mapping reads them. Assigning the properties directly does
 * not check them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    public class XE_XmlArchivo
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not generate this key, so the
        /// caller must assign a unique value before insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long xmf_id_documento { get; set; }

        [Required]
        [StringLength(100)]
        public string xma_nombre_archivo { get; set; }

        [Required]
        [StringLength(20)]
        public string xma_estado { get; set; }

        [Required]
        [StringLength(100)]
        public string xma_numero_autorizacion { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so it always holds a value, which is DateTime.MinValue if it is
        /// never set.
        /// </summary>
        public DateTime xma_fecha_autorizacion { get; set; }

        [Required]
        [StringLength(20)]
        public string xma_ambiente { get; set; }

        /// <summary>
        /// xma_comprobante and xma_info_archivo are Required but carry no StringLength, so their
        /// length has no limit here.
        /// </summary>
        [Required]
        public string xma_comprobante { get; set; }

        [Required]
        [StringLength(15)]
        public string xma_proveedor { get; set; }

        [Required]
        public string xma_info_archivo { get; set; }

        /// <summary>
        /// Virtual reference to the related XE_XmlFactura, null until it is assigned or loaded.
        /// </summary>
        public virtual XE_XmlFactura XE_XmlFactura { get; set; }
    }
}
