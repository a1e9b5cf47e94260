/*
 * Maps cdp.vta_ProveedorLaboratorio rows keyed by numero_idproveedor then clase, each with a
 * clase_usuario and a 40-character descripcion.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("cdp.vta_ProveedorLaboratorio")]
    public partial class vta_ProveedorLaboratorio
    {

        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        /// <summary>
        /// clase is 50 characters here, wider than the 10 allowed in the other cdp classes.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string clase { get; set; }

        [StringLength(20)]
        public string clase_usuario { get; set; }

        [StringLength(40)]
        public string descripcion { get; set; }
    }
}
