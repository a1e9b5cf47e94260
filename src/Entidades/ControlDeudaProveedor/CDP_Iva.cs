/*
 * Maps rows holding a decimal value and a required usage text, keyed by an integer that Entity
 * Framework treats as database-generated by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_Iva
    {
        [Key]
        public int iva_secuencial { get; set; }
        public decimal iva_valor { get; set; }

        [Required]
        [StringLength(10)]
        public string iva_usar { get; set; }
    }
}
