/*
 * Maps the cdp.vta_UsuarioInfo table to a user name key of at most 65 characters and an email of
 * at most 100.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("cdp.vta_UsuarioInfo")]
    public class vta_UsuarioInfo
    {
        [StringLength(65)]
        [Key]
        public string usuario { get; set; }

        [StringLength(100)]
        public string email { get; set; }
    }
}
