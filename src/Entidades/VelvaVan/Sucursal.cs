/*
 * Entity Framework mapping for the Sucursal table, keyed by Compania plus a branch code, with a
 * collection of Oficina children.
 */
namespace Entidades.VelvaVan
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Sucursal")]
    public class Sucursal
    {
        /// <summary>
        /// Starting with an empty HashSet lets new instances add offices without a null check.
        /// </summary>
        public Sucursal()
        {
            this.Oficina = new HashSet<Oficina>();
        }
    
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string Compania { get; set; }
        [StringLength(60)]
        public string Direccion1 { get; set; }
        [StringLength(60)]
        public string Direccion2 { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(60)]
        public string Nombre { get; set; }

        public virtual ICollection<Oficina> Oficina { get; set; }
        [Required]
        [StringLength(10)]
        public string suc_estado { get; set; }
        /// <summary>
        /// C# forbids a member named like its class, so the property is Sucursal1 and the attribute
        /// maps it back to the Sucursal column.
        /// </summary>
        [Key]
        [Column("Sucursal", Order = 1)]
        [StringLength(3)]
        public string Sucursal1 { get; set; }
        [StringLength(20)]
        public string Telefono1 { get; set; }
        [StringLength(20)]
        public string Telefono2 { get; set; }
    }
}
