/*
 * Maps a province row keyed by a two-character ProvinciaID, with an optional Nombre and required
 * two-character idpais and region codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    public partial class ROL_Provincia
    {
        [Key]
        [StringLength(2)]
        public string ProvinciaID { get; set; }

        [StringLength(50)]
        public string Nombre { get; set; }

        [Required]
        [StringLength(2)]
        public string idpais { get; set; }

        [Required]
        [StringLength(2)]
        public string region { get; set; }
    }
}
