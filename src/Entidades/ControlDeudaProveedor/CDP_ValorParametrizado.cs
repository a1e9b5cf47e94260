/*
 * Maps a settings row with an integer key and a mix of required and optional values; only the
 * fields prefixed vpa_doci are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_ValorParametrizado
    {
        [Key]
        public int vpa_codigo { get; set; }
        public int vpa_valor { get; set; }

        [Required]
        [StringLength(25)]
        public string vpa_usuario { get; set; }
        /// <summary>
        /// These DateTime fields are not nullable, so an unset one holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime vpa_fecha { get; set; }
        public System.DateTime vpa_fecha_modificacion { get; set; }

        [Required]
        [StringLength(25)]
        public string vpa_usuario_modificacion { get; set; }
        public System.DateTime vpa_fecha_recosteo { get; set; }
        public int vpa_dia_mes { get; set; }
        public decimal vpa_porcentaje { get; set; }
        public decimal vpa_valor_max { get; set; }
        public DateTime vpa_fecha_vencimiento_enc { get; set; }
        public decimal vpa_deuda_max_nc { get; set; }
        public decimal? vpa_doci_valormin { get; set; }

        [StringLength(10)]
        public string vpa_doci_tipodeuda { get; set; }

        /// <summary>
        /// The date column type drops any time of day from this value when it is stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? vpa_doci_fechadesde { get; set; }
        public decimal? vpa_doci_porcentaje { get; set; }
    }
}
