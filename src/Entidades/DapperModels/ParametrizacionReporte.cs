/*
 * Two row shapes for report parametrisation, each combining header and detail columns.
 */
namespace Entidades.DapperModels
{
    /// <summary>
    /// Adds the group id and the copy field to the columns of ParametrizacionReporteVentas.
    /// </summary>
    public class ParametrizacionReporteCorreos
    {
        public int rvc_id_grupo { get; set; }
        public int rvpc_id { get; set; }
        public string rvpc_id_proveedor { get; set; }
        public string rvpc_estado { get; set; }
        public string rvpc_copia { get; set; }
        public string rvpc_correo { get; set; }
        /// <summary>
        /// Clase and linea are ints here but strings in TblReporteVentaProveedorDet, so mapping
        /// between the two needs numeric text.
        /// </summary>
        public int rvpd_clase { get; set; }
        public int rvpd_linea { get; set; }
    }
    public class ParametrizacionReporteVentas
    {
        public int rvpc_id { get; set; }
        public string rvpc_id_proveedor { get; set; }
        public string rvpc_estado { get; set; }
        public string rvpc_correo { get; set; }
        public int rvpd_clase { get; set; }
        public int rvpd_linea { get; set; }
    }
}
