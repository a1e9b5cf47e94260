/*
 * Maps a laboratory clase number to a negotiator id and name.
 */
namespace Entidades.DapperModels
{
    public class TblNegociadorLaboratorio
    {
        public int ngl_clase { get; set; }
        public string ngl_id_negociador { get; set; }
        public string ngl_nombre_negociador { get; set; }
    }
}
