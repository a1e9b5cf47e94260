/*
 * Entity for one line of an invoice, with a navigation property to the CDP_MaestroFac it belongs
 * to. Each line is identified by a six-part composite key: invoice id, series, registro code,
 * provider, line sequence and clase.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DetalleFac
    {
        #region Propiedades
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long mfa_id { get; set; }
        [Key, Column(Order = 1), StringLength(50)]
        public string mfa_seriefac { get; set; }
        [Key, Column(Order = 2), StringLength(50)]
        public string dpr_codigo_registro { get; set; }
        [Key, Column(Order = 3), StringLength(15)]
        public string dpr_id_proveedor { get; set; }
        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int mfa_secuencial { get; set; }
        [Key, Column(Order = 5), StringLength(10)]
        public string dpr_clase { get; set; }
        [StringLength(15)]
        public string mfa_cod_servicio { get; set; }
        [StringLength(3)]
        public string mfa_servicio { get; set; }
        [StringLength(500)]
        public string mfa_descripcion { get; set; }
        /// <summary>
        /// Quantity and all amounts are nullable, and amounts use double rather than decimal. Null
        /// must be handled, and totals can carry binary rounding error.
        /// </summary>
        public int? mfa_cantidad { get; set; }
        public double? mfa_iva { get; set; }
        public double? mfa_valor_iva { get; set; }
        public double? mfa_subtotal { get; set; }
        public double? mfa_total { get; set; }
        public double? mfa_saldo_original { get; set; }
        #endregion
        /// <summary>
        /// Declared virtual so Entity Framework can override it for lazy loading.
        /// </summary>
        public virtual CDP_MaestroFac CDP_MaestroFac { get; set; }
    }
}
