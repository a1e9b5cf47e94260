/*
 * Maps stored files: a long key, an extension, a name and the raw bytes, plus the collection of
 * CDP_DeudasProveedores rows that refer to each file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Archivo")]
    public class tbl_Archivo
    {
        public tbl_Archivo()
        {
            this.CDP_DeudasProveedores = new HashSet<CDP_DeudasProveedores>();
        }
    
        [Key]
        public long arc_archivo_id { get; set; }

        [StringLength(10)]
        public string arc_extension { get; set; }

        [StringLength(1000)]
        public string arc_nombre { get; set; }
        /// <summary>
        /// Loading this entity brings the full byte content into memory.
        /// </summary>
        public Byte[] arc_archivo { get; set; }
    
        public virtual ICollection<CDP_DeudasProveedores> CDP_DeudasProveedores { get; set; }
    }
}
