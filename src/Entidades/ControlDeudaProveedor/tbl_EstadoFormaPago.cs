/*
 * Maps a code-to-name lookup where the code is at most ten characters and the name is required and
 * at most fifty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_EstadoFormaPago")]
    public class tbl_EstadoFormaPago
    {
        [Key]
        [StringLength(10)]
        public string efp_codigo { get; set; }

        [Required]
        [StringLength(50)]
        public string efp_nombre { get; set; }
    }
}
