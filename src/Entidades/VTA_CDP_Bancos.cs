/*
 * Pairs a banco code string with its descripcion.
 */
namespace Entidades
{
    public class VTA_CDP_Bancos
    {

        public string banco { get; set; }
        public string descripcion { get; set; }
    }
}
