/*
 * Carries one row of a debtor-change grid as plain properties with no mapping attributes;
 * valor_deuda is a non-nullable decimal, so it reads 0 when unset.
 */
namespace Entidades.Grids
{
    public class GridCambioDeudor
    {
        public string comprador_principal { get; set; }

        public string idlaboratorio { get; set; }

        public string idproveedor { get; set; }

        public string laboratorio { get; set; }

        public string laboratorio_usuario { get; set; }

        public string nombre_proveedor { get; set; }

        public string observaciones { get; set; }

        public decimal valor_deuda { get; set; }

        public string usuario { get; set; }
    }
}
