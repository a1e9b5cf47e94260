/*
 * Maps the MONEDA table, keyed by a three-character code, with a required descripcion, sigla and
 * two one-character flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    [Table("MONEDA")]
    public partial class MONEDA
    {
        /// <summary>
        /// Column maps moneda1 to the moneda column; its three-character length matches the moneda
        /// fields of BCO_CUENTA and BCO_MOVIMIENTO_ECTA.
        /// </summary>
        [Key]
        [Column("moneda")]
        [StringLength(3)]
        public string moneda1 { get; set; }

        [Required]
        [StringLength(60)]
        public string descripcion { get; set; }

        [Required]
        [StringLength(20)]
        public string sigla { get; set; }

        [Required]
        [StringLength(1)]
        public string st_control { get; set; }

        [Required]
        [StringLength(1)]
        public string st_mn { get; set; }
    }
}
