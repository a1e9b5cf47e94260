/*
 * Row shape for monthly sales per laboratory, combined with agreement, provider, negotiator and
 * report status columns.
 */
namespace Entidades.DapperModels
{
    public class ReporteVentasModel
    {
        public int rpv_id_laboratorio { get; set; }
        public string rpv_descripcion_laboratorio { get; set; }
        public int rpv_mes { get; set; }
        /// <summary>
        /// The sales value is a double, unlike the decimals in TotalesModel, so sums can pick up
        /// binary rounding error.
        /// </summary>
        public double rpv_valor_venta { get; set; }
        public string nombre_mes { get; set; }
        public string rpv_anio_mes { get; set; }
        public string id_convenio { get; set; }
        public string nombre_corto { get; set; }
        public string numero_idproveedor { get; set; }
        public string nombre_razon { get; set; }
        public string negociador { get; set; }
        public string cedula { get; set; }
        public string rebate { get; set; }
        /// <summary>
        /// ven_estado and ven_fecha_registro are strings here, whereas TblEstadoReporteVentas holds
        /// the registration time as a DateTime.
        /// </summary>
        public string ven_estado { get; set; }
        public string ven_fecha_registro { get; set; }
        public string rpv_id_linea { get; set; }
        public string rpv_descripcion_linea { get; set; }
        public string cvn_cupo_compra_anual_out { get; set; }
        public bool marcado { get; set; } 
    }
}
