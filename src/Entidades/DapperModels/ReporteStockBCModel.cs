/*
 * Row shape for a stock report by laboratory, line and product. The period and box count are
 * strings, so numeric sorting or totals need a conversion first.
 */
namespace Entidades.DapperModels
{
    public class ReporteStockBCModel
    {
        public int cod_id_laboratorio { get; set; }
        public string cod_laboratorio { get; set; }
        public int cod_id_linea { get; set; }
        public string cod_linea { get; set; }
        public string cod_producto { get; set; }
        public string cod_anio_mes { get; set; }
        public string cod_cajas { get; set; }
        public string descripcion { get; set; }

    }
}
