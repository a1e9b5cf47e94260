/*
 * Maps one city row with the single-column key ciudad of up to three characters. codigo_sucursal
 * and ge_codigo_dinardap are required, so null or empty values fail validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_ciudad
    {
        [StringLength(3)]
        [Key]
        public string ciudad { get; set; }

        [StringLength(40)]
        public string descripcion { get; set; }

        [StringLength(2)]
        public string provincia { get; set; }

        [Required]
        [StringLength(4)]
        public string codigo_sucursal { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        [Required]
        [StringLength(5)]
        public string ge_codigo_dinardap { get; set; }
    }
}
