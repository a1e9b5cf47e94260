/*
 * Maps a contact record for Entity Framework with a two-part key of id_contactos and
 * numero_idproveedor, and every other column is Required.
 */
namespace Entidades.VelvaVan
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public partial class tbl_contactos
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must assign this short, at most 32767,
        /// before insert; it is unique only together with numero_idproveedor.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short id_contactos { get; set; }

        /// <summary>
        /// Not in the key, so the same ID number under two ID types cannot both hold a given
        /// id_contactos.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [Required]
        [StringLength(10)]
        public string cedula_contacto { get; set; }

        [Required]
        [StringLength(50)]
        public string nombre_contacto { get; set; }

        [Required]
        [StringLength(70)]
        public string descripcion { get; set; }

        [Required]
        [StringLength(4)]
        public string tipo_contacto { get; set; }

        [Required]
        [StringLength(10)]
        public string estado_contacto { get; set; }
    }
}
