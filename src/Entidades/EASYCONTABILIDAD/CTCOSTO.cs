/*
 * Maps the CTCOSTO table, one row per ctcosto code within a company, with required descripcion,
 * sucursal, oficina and estado.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    [Table("CTCOSTO")]
    public partial class CTCOSTO
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string compania { get; set; }

        /// <summary>
        /// Column maps the property ctcosto1 to the table's ctcosto column, so queries and saves
        /// use that column name.
        /// </summary>
        [Key]
        [Column("ctcosto", Order = 1)]
        [StringLength(10)]
        public string ctcosto1 { get; set; }

        [Required]
        [StringLength(60)]
        public string descripcion { get; set; }

        [Required]
        [StringLength(10)]
        public string sucursal { get; set; }

        [Required]
        [StringLength(10)]
        public string oficina { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        [Required]
        [StringLength(1)]
        public string estado { get; set; }

        /// <summary>
        /// The two cc_ codes are optional, unlike the location columns above.
        /// </summary>
        [StringLength(10)]
        public string cc_centro_beneficio { get; set; }

        [StringLength(10)]
        public string cc_codigo_oficina_sap { get; set; }
    }
}
