/*
 * Maps a debt origin code and its name to cdp.tbl_OrigenDeuda. The 15-character code matches the
 * length of inv_origen.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_OrigenDeuda")]
    public class tbl_OrigenDeuda
    {
        [Key]
        [StringLength(15)]
        public string ori_codigo { get; set; }

        [StringLength(30)]
        public string ori_nombre { get; set; }
    }
}
