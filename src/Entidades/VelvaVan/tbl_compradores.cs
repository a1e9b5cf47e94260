/*
 * Maps a buyer record for Entity Framework, keyed on company, ID type and ID number, and holds the
 * collection of tbl_proveedores_compradores rows linked to it.
 */
using System.Collections.Generic;

namespace Entidades.VelvaVan
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public partial class tbl_compradores
    {
        public tbl_compradores()
        {
            // Starting with an empty HashSet lets code add related rows to a new buyer without a
            // null check, even before the buyer is saved.
            this.tbl_proveedores_compradores = new HashSet<tbl_proveedores_compradores>();
        }

        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]
        public string tipo_idcomprador { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string numero_idcomprador { get; set; }

        [Required]
        [StringLength(50)]
        public string rol { get; set; }

        [Required]
        [StringLength(20)]
        public string comprador_asignado { get; set; }

        [Required]
        [StringLength(10)]
        public string estado { get; set; }

        [StringLength(50)]
        public string tipo { get; set; }

        /// <summary>
        /// Virtual so that Entity Framework can override it in a proxy for lazy loading.
        /// </summary>
        public virtual ICollection<tbl_proveedores_compradores> tbl_proveedores_compradores { get; set; }
    }
}
