/*
 * Maps a code-to-name lookup with a key of at most three characters and a name of at most ten.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_EstadoVisible
    {
        [Key]
        [StringLength(3)]
        public string evi_codigo { get; set; }

        [StringLength(10)]
        public string evi_nombre { get; set; }
    }
}
