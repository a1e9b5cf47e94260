/*
 * Flat record of user attributes, all strings, including cargo and centro de costo code/name pairs
 * and an ip.
 */
namespace Entidades
{
    public class APP_Usuario
    {
        public string cargocodigo { get; set; }
        public string cargonombre { get; set; }
        public string cedula { get; set; }
        /// <summary>
        /// Each codigo and its nombre are separate strings, and nothing keeps them matched.
        /// </summary>
        public string centrocostocodigo { get; set; }
        public string centrocostonombre { get; set; }
        public string ip { get; set; }
        public string nombrecompleto { get; set; }
        public string usuario { get; set; }
    }
}
