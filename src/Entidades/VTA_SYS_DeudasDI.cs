/*
 * Flat row of dpr_ registro, proveedor, name, total and user fields, plus nombre_razon,
 * laboratorio and an optional kar_salida.
 */
namespace Entidades
{
    public class VTA_SYS_DeudasDI
    {
        public string dpr_codigo_registro { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        public decimal dpr_total_deuda { get; set; }
        public string dpr_usuario { get; set; }
        /// <summary>
        /// Nullable decimal, so null marks a missing value, unlike dpr_total_deuda, which defaults
        /// to 0.
        /// </summary>
        public decimal? kar_salida { get; set; }
        public string nombre_razon { get; set; }
        public string laboratorio { get; set; }
        
    }
}
