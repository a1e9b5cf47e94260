/*
 * Maps a mail address tied to a provider and class to cdp.tbl_MailProveedorLaboratorio. Two extra
 * values are carried for display only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_MailProveedorLaboratorio")]
    public class tbl_MailProveedorLaboratorio
    {
        [Key]
        public long mail_id { get; set; }

        [Required]
        [StringLength(50)]
        public string dpr_id_proveedor { get; set; }

        [Required]
        [StringLength(10)]
        public string dpr_clase { get; set; }

        [Required]
        [StringLength(70)]
        public string mail_correo { get; set; }

        public DateTime mail_fecha_ingreso { get; set; }

        [Required]
        [StringLength(20)]
        public string mail_usuario_ingreso { get; set; }

        [Required]
        [StringLength(1)]
        public string mail_tipo_usuario { get; set; }

        /// <summary>
        /// NotMapped means nombre_razon and laboratorio are never read from or written to the
        /// table. They stay null unless code fills them after loading.
        /// </summary>
        [NotMapped]
        public string nombre_razon { get; set; }

        [NotMapped]
        public string laboratorio { set; get; }
    }
}
