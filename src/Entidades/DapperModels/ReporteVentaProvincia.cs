/*
 * Row shape for sales by province, product and month. Year and month are ints, while the ids, box
 * count and sales value are strings that must be parsed before any arithmetic.
 */
namespace Entidades.DapperModels
{
    public class ReporteVentaProvinciaModel
    {
        public string rpv_cod_producto { get; set; }
        public string descripcion { get; set; }
        public string rpv_provincia_venta { get; set; }
        public int rpv_anio { get; set; }
        public int rpv_mes { get; set; }
        public string rpv_id_linea { get; set; }
        public string rpv_descripcion_linea { get; set; }
        public string rpv_id_laboratorio { get; set; }
        public string rpv_descripcion_laboratorio { get; set; }
        public string rpv_cantidad_cajas { get; set; }
        public string rpv_valor_venta { get; set; }
    }
}
