/*
 * Maps a supplier by its identifier, the single key, together with its name; a single key needs no
 * Column(Order).
 */
namespace Entidades.ControlDeudaProveedor
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_Proveedores
    {
        [StringLength(20)]
        [Key]
        public string numero_idproveedor { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }
    }
}
