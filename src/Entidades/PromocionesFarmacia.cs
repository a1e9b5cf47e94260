/*
 * Holds a promocion id, a ruc_proveedor, a cantidad and an optional valor_asume.
 */
namespace Entidades
{
    public class PromocionesFarmacia
    {
        public long promocion { get; set; }
        public string ruc_proveedor { get; set; }
        public int cantidad { get; set; }
        /// <summary>
        /// Nullable, so null means no value and stays distinct from 0.
        /// </summary>
        public decimal? valor_asume { get; set; }
    }
}
