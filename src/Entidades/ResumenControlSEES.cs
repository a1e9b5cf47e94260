/*
 * One summary row per oficina and promocion, with the counts num_matriz, num_oficina and
 * diferencia plus an estado and an observacion.
 */
namespace Entidades
{
    public class ResumenControlSEES
    {
        public string oficina { get; set; }
        public string nombre_oficina { get; set; }
        public long promocion { get; set; }
        public int num_matriz { get; set; }
        public int num_oficina { get; set; }
        /// <summary>
        /// Stored as set; this class does not compute it from num_matriz and num_oficina.
        /// </summary>
        public int diferencia { get; set; }
        public string ip { get; set; }
        public string estado { get; set; }
        public string observacion { get; set; }
    }
}
