/*
 * Lookup entity for debt states, keyed by a code of up to 15 characters and carrying a required
 * display name of up to 50.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DeudasEstado
    {
        #region Propiedades
        [Key, StringLength(15)]
        public string des_codigo { get; set; }
        [Required, StringLength(50)]
        public string des_nombre { get; set; } 
        #endregion
    }
}
