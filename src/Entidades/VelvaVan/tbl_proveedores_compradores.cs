/*
 * Links a supplier to a buyer per company through a five-part key of compania, the supplier's type
 * and number, and the buyer's type and number, so one supplier-buyer pair may appear once per
 * company. An employee id is required, and navigation properties reach both the supplier and the
 * buyer entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_proveedores_compradores
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(1)]
        public string tipo_idcomprador { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(20)]
        public string numero_idcomprador { get; set; }

        [Required]
        [StringLength(20)]
        public string empleadoid { get; set; }

        [StringLength(20)]
        public string tipo_comprador { get; set; }
        public virtual tbl_compradores tbl_compradores { get; set; }
        public virtual tbl_proveedores tbl_proveedores { get; set; }
    }
}
