/*
 * Maps the table named cdp.vta_Clase, keyed by the class code clase, to a description of at most
 * 40 characters.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("cdp.vta_Clase")]
    public class vta_Clase
    {
        [StringLength(10)]
        [Key]
        public string clase { get; set; }

        [StringLength(40)]
        public string descripcion { get; set; }
    }
}
