/*
 * Maps mail addresses of up to 200 characters, each tagged with a process code of up to 25
 * characters, under an integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_EmailAdicional")]
    public class tbl_EmailAdicional
    {
        [Key]
        public int ema_id { get; set; }

        [StringLength(25)]
        public string ema_proceso { get; set; }

        [StringLength(200)]
        public string ema_mail { get; set; }
    }
}
