/*
 * Flat record for one row: a proveedor id, several strings, a date and three decimal amounts, with
 * no logic linking the amounts.
 */
using System;

namespace Entidades
{
    public class APP_SadosFavor
    {
        public string ctapp_codigo { get; set; }
        public string dpr_clase { get; set; }
        public string dpr_codigo_registro { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        public string estado { get; set; }
        public DateTime fecha { get; set; }
        public string laboratorio { get; set; }
        /// <summary>
        /// saldo is stored as given; nothing here computes it from total_documento and
        /// valor_pagado.
        /// </summary>
        public decimal saldo { get; set; }
        public decimal total_documento { get; set; }
        public decimal valor_pagado { get; set; }
        public string visible { get; set; }
    }
}
