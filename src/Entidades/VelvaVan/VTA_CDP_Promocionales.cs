/*
 * Maps one promotion row with an optional start and end date, display texts, a supplier id and
 * name, and an optional amount; string lengths are capped for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class VTA_CDP_Promocionales
    {
        public Nullable<System.DateTime> FECHA_FIN { get; set; }

        public Nullable<System.DateTime> FECHA_INI { get; set; }

        /// <summary>
        /// The database does not generate this id, so it must be set before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDPROMOCIONES { get; set; }

        [StringLength(500)]
        public string LEYENDA { get; set; }

        [StringLength(500)]
        public string NOMBRE_PROMOCION { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        [StringLength(20)]
        public string pdp_numero_id_proveedor { get; set; }

        public Nullable<decimal> valorAsume { get; set; }
    }
}
