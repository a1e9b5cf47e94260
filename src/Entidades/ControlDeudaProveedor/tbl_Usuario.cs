/*
 * Maps a user to cdp.tbl_Usuario, keyed by the 65-character short name. The audit users and dates
 * may all be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Usuario")]
    public class tbl_Usuario
    {
        [Key]
        [StringLength(65)]
        public string usu_nombre_corto { get; set; }

        [StringLength(500)]
        public string usu_nombre_completo { get; set; }

        /// <summary>
        /// Nullable decimal, so null means no value is stored, which is distinct from 0.
        /// </summary>
        public decimal? usu_max_doc_interno { get; set; }

        [StringLength(25)]
        public string usu_usuario_ingreso { get; set; }

        [StringLength(25)]
        public string usu_usuario_modificacion { get; set; }

        public DateTime? usu_fecha_ingreso { get; set; }

        public DateTime? usu_fecha_modificacion { get; set; }
    }
}
