/*
 * Flat row that carries dpr_ header values alongside comprador, proveedor, laboratorio and payment
 * figures. The amounts are independent decimals, and this class does not derive pago_pendiente or
 * drp_saldo from the others.
 */
using System;

namespace Entidades
{
    public class pa_CircularizacionDeudas
    {
        public string clase { get; set; }
        public string ctapp_codigo { get; set; }
        public string ctapp_nombre { get; set; }
        public DateTime? dpr_a_partir_de { get; set; }
        public string dpr_codigo_registro { get; set; }
        public DateTime dpr_fecha_deuda { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        /// <summary>
        /// This is a string here, while DeudaProveedor holds its dpr_periodo_pago as int?, so
        /// values moving between them need conversion.
        /// </summary>
        public string dpr_periodo_pago { get; set; }
        public decimal dpr_total_deuda { get; set; }
        /// <summary>
        /// Nullable, so rows without a value read null, while dpr_total_deuda defaults to 0.
        /// </summary>
        public decimal? dpr_total_deuda_cambio_deudor { get; set; }
        public string dpr_codigo_registro_origen { get; set; }
        public string dpr_usuario { get; set; }
        /// <summary>
        /// drp_estado_deuda and drp_saldo use the drp_ prefix, not dpr_, so mapping by name must
        /// use these exact spellings.
        /// </summary>
        public string drp_estado_deuda { get; set; }
        public decimal drp_saldo { get; set; }
        public string idcomprador { get; set; }
        public string laboratorio { get; set; }
        public string nombre_razon { get; set; }
        public string nombrecomprador { get; set; }
        public decimal pago_a_realizar { get; set; }
        public decimal pago_pendiente { get; set; }
        public decimal pago_realizado { get; set; }
        public string usuario_lab { get; set; }
        public string dpr_origen_deuda { get; set; }
        public DateTime? dpr_negociacion_desde { get; set; }
        public DateTime? dpr_negociacion_hasta { get; set; }
    }
}
