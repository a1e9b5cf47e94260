/*
 * Flat row that combines cpf_numeropromocion and a cpf_ date range with the dpr_ registro,
 * proveedor, estado, name and amount fields.
 */
using System;

namespace Entidades
{
    public class VTA_CDP_SEES
    {
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue; nothing checks that
        /// cpf_fechainicio comes before cpf_fechafin.
        /// </summary>
        public System.DateTime cpf_fechafin { get; set; }
        public System.DateTime cpf_fechainicio { get; set; }
        public string cpf_numeropromocion { get; set; }
        public string dpr_codigo_registro { get; set; }
        public string dpr_estado_deuda { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        public decimal dpr_saldo { get; set; }
        public decimal dpr_total_deuda { get; set; }
        public string nombre_razon { get; set; }
    }
}
