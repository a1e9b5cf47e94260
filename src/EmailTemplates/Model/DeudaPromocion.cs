/*
 * Data holders with no logic: one header record with text fields and a list of detail rows, where
 * every value, totals and dates included, is a string.
 */
using System.Collections.Generic;

namespace EmailTemplates.Model
{
    public class DeudaPromocion
    {
        public string nombre_razon { get; set; }
        public string total { get; set; }
        public string laboratorio { get; set; }
        /// <summary>
        /// Null until assigned, since nothing initialises it, so set it before enumerating rows.
        /// </summary>
        public virtual IList<DeudaPromocionDetalle> Detalle { get; set; }
    }

    public class DeudaPromocionDetalle
    {
        public string codigo_deuda { get; set; }
        public string nombre_promocion { get; set; }
        public string num_promocion { get; set; }
        public string fecha_inicio { get; set; }
        public string fecha_fin { get; set; }
        public string fecha_cobro_desde { get; set; }
        public string fecha_cobro_hasta { get; set; }
        public string cobro_parcial { get; set; }
        public string total { get; set; }
        public string clase { get; set; }
        public string ruc { get; set; }
    }
}
