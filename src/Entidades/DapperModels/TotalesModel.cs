/*
 * Box and sales totals as decimals, both zero until set.
 */
namespace Entidades.DapperModels
{
    public class TotalesModel
    {
        public decimal Cajas { get; set; }
        public decimal Ventas { get; set; }
    }
}
