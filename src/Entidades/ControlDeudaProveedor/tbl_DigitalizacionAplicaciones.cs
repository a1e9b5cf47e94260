/*
 * Maps rows tied to ctapp_codigo, the same required 10-character field found on
 * CDP_DeudasProveedores. Each row holds a minimum amount, a start and end date, a type and
 * single-character flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_DigitalizacionAplicaciones")]
    public class tbl_DigitalizacionAplicaciones
    {
        [Key]
        public long dapp_codigo { get; set; }

        [Required]
        [StringLength(10)]
        public string ctapp_codigo { get; set; }
        public decimal dapp_monto_minimo { get; set; }

        /// <summary>
        /// Both dates map to the date type, so time of day is dropped. Being non-nullable, they
        /// always need a value regardless of dapp_indefinido.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime dapp_fecha_inicio { get; set; }

        [Column(TypeName = "date")]
        public DateTime dapp_fecha_hasta { get; set; }

        [Required]
        [StringLength(1)]
        public string dapp_indefinido { get; set; }

        [Required]
        [StringLength(10)]
        public string dapp_tipo { get; set; }
        public System.DateTime dapp_fecha_modificacion { get; set; }

        [Required]
        [StringLength(25)]
        public string dapp_usuario { get; set; }

        [Required]
        [StringLength(1)]
        public string dapp_activo { get; set; }
    }
}
