/*
 * Maps a campaign name key to cdp.tbl_TipoCampania. It has a Required 10-character ctapp_codigo
 * and an optional 100-character subt_codigo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_TipoCampania")]
    public class tbl_TipoCampania
    {
        [Key]
        [StringLength(100)]
        public string tca_campania { get; set; }

        [Required]
        [StringLength(10)]
        public string ctapp_codigo { get; set; }

        [StringLength(100)]
        public string subt_codigo { get; set; }
    }
}
