/*
 * Maps one transaction entry, identified by the three-part key Aplicacion, Modulo, Transaccion,
 * with its link, panel, menu type, level-three grouping and ordering index, and a reference to the
 * related Modulos record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EasySeguridad
{
    public partial class Transacciones
    {
        /// <summary>
        /// Key parts are ordered by Column Order: application, module, then transaction, so two
        /// rows clash only when all three names match.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string Aplicacion { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string Modulo { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(50)]
        public string Transaccion { get; set; }

        [StringLength(70)]
        public string Descripcion { get; set; }

        [Required]
        [StringLength(300)]
        public string Link { get; set; }

        [Required]
        [StringLength(50)]
        public string Panel { get; set; }

        [Required]
        [StringLength(1)]
        public string TipoMenu { get; set; }

        [Required]
        [StringLength(100)]
        public string InfoXML { get; set; }

        [Required]
        [StringLength(100)]
        public string InfoXML_Depende_BCO { get; set; }
        public bool Restringido { get; set; }
        [Required]
        [StringLength(50)]
        public string Codigo_NivelTres { get; set; }
        [Required]
        [StringLength(70)]
        public string Desc_NivelTres { get; set; }
        public float Indice_Transaccion { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        /// <summary>
        /// Filled in by the database on insert; it is not part of the key, which stays the three
        /// names above.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id_Transaccion { get; set; }
        public virtual Modulos Modulos { get; set; }
    }
}
