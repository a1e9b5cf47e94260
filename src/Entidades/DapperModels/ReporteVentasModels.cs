/*
 * Status of the sales report for one provider, class and line, with every field held as a string.
 */
namespace Entidades.DapperModels
{
    public class EstadoReporteVentaModel
    {
        public string Proveedor { get; set; }
        public string Clase { get; set; }
        public string Linea { get; set; }
        public string Estado { get; set; }
    }
}
