/*
 * Header row of a provider's sales report setup; rows in TblReporteVentaProveedorDet refer back to
 * it by rvpc_id.
 */
namespace Entidades.DapperModels
{
    public class TblReporteVentaProveedorCab
    {
        public int rvpc_id { get; set; }
        public string rvpc_id_proveedor { get; set; }
        public string rvpc_estado { get; set; }
        public string rvpc_correo { get; set; }
    }
}
