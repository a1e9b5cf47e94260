/*
 * Flat row of pro_ fields together with dpr_ registro, proveedor and clase fields, ctapp and subt
 * code/name pairs, and a cpa_forma_pago string. Every pro_ date except pro_fecha_registro is
 * non-nullable, so an unset one reads as DateTime.MinValue.
 */
using System;

namespace Entidades
{
    public class pa_ObtenerPromociones
    {
        public string dpr_codigo_registro { get; set; }
        public string pro_id_promocion { get; set; }
        public string pro_descripcion_promocion { get; set; }
        public string nombre_razon { get; set; }
        public string laboratorio { get; set; }
        public DateTime pro_fecha_inicio { get; set; }
        public DateTime pro_fecha_fin { get; set; }
        /// <summary>
        /// Name-based mappers have to match this exact name.
        /// </summary>
        public DateTime pro_fecha_carga_incio { get; set; }
        public DateTime pro_fecha_carga_fin { get; set; }
        /// <summary>
        /// A decimal that reads 0 when unset, whereas pro_asume_categoria is a string.
        /// </summary>
        public decimal pro_asume_laboratorio { get; set; }
        public string pro_reporte_cobro { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_clase { get; set; }
        public string dpr_clase_usuario { get; set; }
        public DateTime? pro_fecha_registro { get; set; }
        public string pro_estado { get; set; }
        public string pro_enviado { get; set; }
        /// <summary>
        /// pro_estado, pro_enviado and pro_farmapos_es_promocional are strings rather than bools,
        /// and the class sets no allowed values.
        /// </summary>
        public string pro_farmapos_es_promocional { get; set; }
        public string pro_lote { get; set; }
        public string ctapp_codigo { get; set; }
        public string ctapp_nombre { get; set; }
        public string subt_codigo { get; set; }
        public string subt_descripcion { get; set; }
        public string pro_asume_categoria { get; set; }
        public string pro_observacion { get; set; }
        public string cpa_forma_pago { get; set; }
    }
}
