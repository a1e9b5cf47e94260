/*
 * Entity recording a month closure: the month and year closed, the user and time of the closure,
 * and an optional note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_CerrarMes
    {
        #region Propiedades
        [Key]
        public long cmes_codigo { get; set; }
        public int cmes_mes_cierre { get; set; }
        public int cmes_anio_cierre { get; set; }
        /// <summary>
        /// Mapped to a text column, so the note has no length limit.
        /// </summary>
        [Column(TypeName = "text")]
        public string cmes_observacion { get; set; }
        [Required, StringLength(25)]
        public string cmes_usuario { get; set; }
        public DateTime cmes_fecha { get; set; }
        #endregion
    }
}
