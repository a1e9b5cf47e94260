/*
 * Maps a subtype to cdp.tbl_SubtipoCatalogoAplicaciones, keyed by a 100-character code. State and
 * visibility are nullable bools.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_SubtipoCatalogoAplicaciones")]
    public class tbl_SubtipoCatalogoAplicaciones
    {
        [Key]
        [StringLength(100)]
        public string subt_codigo { get; set; }

        /// <summary>
        /// No length limit applies to the description.
        /// </summary>
        public string subt_descripcion { get; set; }

        public bool? subt_estado { get; set; }

        public bool? subt_visible_genera_deuda { get; set; }
    }
}
