/*
 * Maps a code-to-name lookup keyed by a code of up to three characters, with a name of up to
 * fifty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_TipoDocumento
    {
        [Key]
        [StringLength(3)]
        public string tdoc_codigo { get; set; }

        [StringLength(50)]
        public string tdoc_nombre { get; set; }
    }
}
