/*
 * Link row assigning a report header rvpc_id to a mail group.
 */
namespace Entidades.DapperModels
{
    public class TblReporteVentaCorreo
    {
        public int rvc_id_grupo { get; set; }
        public int rvpc_id { get; set; }
    }
}
