/*
 * Maps rows of cdp.vta_Promocionales keyed by IDPROMOCIONES, numero_idproveedor and clase, with
 * start and end dates, texts and a valorAsume amount. numero_idproveedor and clase share names
 * with vta_ProveedorClase, but no navigation property joins them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("cdp.vta_Promocionales")]
    public partial class vta_Promocionales
    {
        /// <summary>
        /// IDPROMOCIONES alone does not identify a row: the same id with another provider or clase
        /// is a separate record.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDPROMOCIONES { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(10)]
        public string clase { get; set; }

        [StringLength(20)]
        public string clase_usuario { get; set; }

        /// <summary>
        /// Both dates are nullable, so code filtering by period must handle rows with no start or
        /// end.
        /// </summary>
        public DateTime? FECHA_FIN { get; set; }

        public DateTime? FECHA_INI { get; set; }

        [StringLength(500)]
        public string LEYENDA { get; set; }

        [StringLength(500)]
        public string NOMBRE_PROMOCION { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        public decimal? valorAsume { get; set; }
    }
}
