/*
 * Plain data holder that pairs the dpr_id_proveedor string with nombre_proveedor and has no
 * behavior.
 */
namespace Entidades
{
    public class APP_Proveedor
    {
        public string dpr_id_proveedor { get; set; }
        public string nombre_proveedor { get; set; }
    }
}
