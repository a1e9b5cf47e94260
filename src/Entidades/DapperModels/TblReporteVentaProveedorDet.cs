/*
 * Detail row under a header rvpc_id, holding one clase and linea with its negotiator and status,
 * all as strings.
 */
namespace Entidades.DapperModels
{
    public class TblReporteVentaProveedorDet
    {
        public int rvpc_id { get; set; }
        public string rvpd_clase { get; set; }
        public string rvpd_linea { get; set; }
        public string rvpd_id_negociador { get; set; }
        public string rvpd_estado { get; set; }
    }
}
