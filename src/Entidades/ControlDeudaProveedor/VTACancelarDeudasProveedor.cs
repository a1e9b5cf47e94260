/*
 * Flat row shape for a provider debt listing. Dates and codes are strings, amounts are double, and
 * no mapping attributes apply.
 */
namespace Entidades.ControlDeudaProveedor
{
    public class VTACancelarDeudasProveedor
    {
        public string dpr_fecha_deuda { set; get; }
        public string dpr_codigo_registro { set; get; }
        public string ctapp_codigo { set; get; }
        public string ctapp_nombre { set; get; }
        public string dpr_codigo_subtipo { set; get; }
        public string nombresubtipo { set; get; }
        public string dpr_id_proveedor { set; get; }
        public string dpr_clase { set; get; }
        public string dpr_nombre_deuda { set; get; }
        public string dpr_forma_pago { set; get; }
        /// <summary>
        /// Amounts here are double, unlike the decimal amounts in the table classes, so a value
        /// such as 0.1 is held only approximately.
        /// </summary>
        public double dpr_total_deuda { set; get; }
        public double dpr_saldo { set; get; }
        public string dpr_estado_deuda { set; get; }
        public int diastranscurridos { set; get; }
    }
}
