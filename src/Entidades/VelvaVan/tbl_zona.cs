/*
 * Maps a zone keyed by a two-character code, with a description and a two-character pais code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_zona
    {
        [Key]
        [StringLength(2)]
        public string zona { get; set; }

        [StringLength(40)]
        public string descripcion { get; set; }

        [StringLength(2)]
        public string pais { get; set; }
    }
}
