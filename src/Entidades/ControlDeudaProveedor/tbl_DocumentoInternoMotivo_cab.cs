/*
 * Maps a header row with an integer key, a long text, entry and modification audit fields and two
 * single-character flags, holding a collection of tbl_DocumentoInternoMotivo_det rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_DocumentoInternoMotivo_cab")]
    public class tbl_DocumentoInternoMotivo_cab
    {
        /// <summary>
        /// Starting the detail collection empty lets rows be added to a new header before it is
        /// saved.
        /// </summary>
        public tbl_DocumentoInternoMotivo_cab()
        {
            this.tbl_DocumentoInternoMotivo_det = new HashSet<tbl_DocumentoInternoMotivo_det>();
        }
    
        [Key]
        public int dip_id { get; set; }

        [StringLength(2000)]
        public string dip_motivo { get; set; }
        public Nullable<System.DateTime> dip_fecha_ingreso { get; set; }

        [StringLength(20)]
        public string dip_usuario_ingreso { get; set; }
        public Nullable<System.DateTime> dip_fecha_modificacion { get; set; }

        [StringLength(20)]
        public string dip_usuario_modificacion { get; set; }

        [StringLength(1)]
        public string dip_activo { get; set; }

        /// <summary>
        /// Single-character flags; this class does not restrict their allowed values.
        /// </summary>
        [StringLength(1)]
        public string dip_requiere_observacion { get; set; }
    
        public virtual ICollection<tbl_DocumentoInternoMotivo_det> tbl_DocumentoInternoMotivo_det { get; set; }
    }
}
