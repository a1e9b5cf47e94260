/*
 * Flat report row holding the ctapp name and tiempo_vencimiento, the dpr_ registro, estado, date,
 * proveedor, amounts and user, plus comprador and razon names.
 */
using System;

namespace Entidades
{
    public class pa_ReporteCambioDeudor
    {
        public string ctapp_nombre { get; set; }
        /// <summary>
        /// Plain int that reads 0 when unset; this class fixes no unit for it.
        /// </summary>
        public int ctapp_tiempo_vencimiento { get; set; }
        public string dpr_codigo_registro { get; set; }
        public string dpr_estado { get; set; }
        public DateTime dpr_fecha_deuda { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        public decimal dpr_saldo { get; set; }
        public decimal dpr_total_deuda { get; set; }
        public string dpr_usuario { get; set; }
        public string nombre_comprador { get; set; }
        public string nombre_razon { get; set; }
        public string numero_idcomprador { get; set; }
    }
}
