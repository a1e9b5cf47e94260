/*
 * Row of the sales report status table, recording status, registration time, send period, and the
 * provider, clase and lines covered.
 */
using System;

namespace Entidades.DapperModels
{
    public class TblEstadoReporteVentas
    {
        public int ven_codigo { get; set; }
        public string ven_estado { get; set; }
        public DateTime ven_fecha_registro { get; set; }
        public int ven_anio_mes_envio { get; set; }
        public string ven_numero_proveedor { get; set; }
        public string ven_clase { get; set; }
        public string ven_lineas { get; set; }
    }
}
