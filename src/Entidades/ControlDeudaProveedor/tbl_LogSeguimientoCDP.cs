/*
 * Maps a log entry to cdp.tbl_LogSeguimientoCDP under a single long key. Only process, identifier
 * and state are capped in length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_LogSeguimientoCDP")]
    public class tbl_LogSeguimientoCDP
    {
        [Key]
        public long lsd_id { get; set; }

        public DateTime? lsd_fecha_registro { get; set; }

        [StringLength(100)]
        public string lsd_proceso { get; set; }

        [StringLength(500)]
        public string lsd_identificador { get; set; }

        /// <summary>
        /// There is no StringLength here or on lsd_revision, so both texts are unbounded.
        /// </summary>
        public string lsd_respuesta { get; set; }

        public string lsd_revision { get; set; }

        [StringLength(100)]
        public string lsd_estado { get; set; }
    }
}
