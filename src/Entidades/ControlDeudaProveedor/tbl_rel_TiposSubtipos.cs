/*
 * Links a type code to a subtype code in cdp.tbl_rel_TiposSubtipos. The pair is the whole key, so
 * each link appears once. The lengths, 10 and 100, match ctapp_codigo and subt_codigo elsewhere.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_rel_TiposSubtipos")]
    public class tbl_rel_TiposSubtipos
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(10)]
        public string tipsub_codigo_tipo { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(100)]
        public string tipsub_codigo_subtipo { get; set; }
    }
}
