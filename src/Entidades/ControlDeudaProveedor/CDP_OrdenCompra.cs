/*
 * Maps rows keyed by order number, registration code, movement and class, in that order;
 * dpr_id_proveedor is not part of the key, so two rows that differ only in provider share one key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_OrdenCompra
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string ordc_num_orden_compra { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string drp_codigo_registro { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(30)]
        public string ordc_movimiento { get; set; }

        [StringLength(60)]
        public string ordc_correo { get; set; }

        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(10)]
        public string dpr_clase { get; set; }
    }
}
