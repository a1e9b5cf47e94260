/*
 * Maps one class row keyed by Compania then clase, with widths matching tbl_articulos, though no
 * relationship is declared. meses_caducidad is stored as text, not a number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_clases
    {
        [StringLength(10)]
        [Column(Order = 1)]
        [Key]
        public string clase { get; set; }

        [StringLength(3)]
        [Column(Order = 0)]
        [Key]
        public string Compania { get; set; }

        [StringLength(40)]
        public string descripcion { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        [StringLength(2)]
        public string meses_caducidad { get; set; }
    }
}
