/*
 * Maps named settings keyed by a code of up to 50 characters, each with a name and a path of up to
 * 200 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_ParametrosSistema
    {
        [Key]
        [StringLength(50)]
        public string psi_codigo { get; set; }

        [StringLength(100)]
        public string psi_nombre { get; set; }

        [StringLength(200)]
        public string psi_ruta { get; set; }
    }
}
