/*
 * Holds one subtype row with its parent type code. Here subt_estado is a string, while
 * tbl_SubtipoCatalogoAplicaciones holds it as bool?.
 */
namespace Entidades.ControlDeudaProveedor
{
    public class SubTiposCatalogoAplicacion
    {
        public string tipsub_codigo_tipo { set; get; }
        public string subt_codigo { set; get; }
        public string subt_descripcion { set; get; }
        public string subt_estado { set; get; }
        public bool subt_visible_genera_deuda { set; get; }
    }
}
