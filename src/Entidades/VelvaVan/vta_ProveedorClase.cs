/*
 * Maps provider and clase pairs from cdp.vta_ProveedorClase, keyed by numero_idproveedor then
 * clase, with name, laboratorio and user columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("cdp.vta_ProveedorClase")]
    public partial class vta_ProveedorClase
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        [StringLength(70)]
        public string nombre_comercial { get; set; }

        /// <summary>
        /// clase allows 10 characters here against 50 in vta_ProveedorLaboratorio, so longer values
        /// taken from there won't fit this column.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [StringLength(10)]
        public string clase { get; set; }

        [StringLength(40)]
        public string laboratorio { get; set; }

        [StringLength(50)]
        public string lab_usuario_modificacion { get; set; }

        [StringLength(20)]
        public string clase_usuario { get; set; }
    }
}
