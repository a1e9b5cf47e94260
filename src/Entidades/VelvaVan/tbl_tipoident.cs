/*
 * Maps an identification type keyed by a single character, with an abbreviation, description and
 * two-character ti_codigo_sri code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_tipoident
    {
        [StringLength(5)]
        public string abreviacion { get; set; }

        [StringLength(20)]
        public string descripcion { get; set; }

        [StringLength(2)]
        public string ti_codigo_sri { get; set; }

        [Key]
        [StringLength(1)]
        public string tipo_ident { get; set; }
    }
}
