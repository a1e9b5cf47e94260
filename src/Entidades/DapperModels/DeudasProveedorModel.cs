/*
 * Filter parameters for querying provider debts. The date range travels as strings, so the caller
 * chooses the format and parsing happens where the values are used.
 */
namespace Entidades.DapperModels
{
    public class DeudasProveedorModel
    {
        public string idProveedor { get; set; }
        public string inIdLaboratorio { get; set; }
        public string fechaDesde { get; set; }
        public string fechaHasta { get; set; }
        public string inTipoDeuda { get; set; }
        public string inSubTipoDeuda { get; set; }
        public string formaPago { get; set; }
        public string estado { get; set; }
    }
}
