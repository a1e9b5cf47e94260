/*
 * Carries one header record together with a list of DeudaProveedor_detalle lines and an optional
 * attached file held as bytes plus a name. Many dates, periods and ids are nullable, so an absent
 * value stays distinct from a real one. The class has no validation or behavior, so callers must
 * enforce any rule about which fields go together.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class DeudaProveedor
    {
        public string clase { get; set; }
        public string clase_usuario { get; set; }
        public string codigo_registro { get; set; }
        public string codigoApp { get; set; }
        /// <summary>
        /// Null until assigned, because the class never creates the list; code that iterates it
        /// must check for null first.
        /// </summary>
        public List<DeudaProveedor_detalle> deudaProveedor_detalle { get; set;}
        /// <summary>
        /// The nullable dates and numbers here and below read null when unset, unlike fecha_deuda
        /// and valortotal_deuda, which default to DateTime.MinValue and 0.
        /// </summary>
        public DateTime? dpr_a_partir_de { get; set; }
        public string dpr_codigo_doc { get; set; }
        public string dpr_digitalizado { get; set; }
        public string dpr_envia_doc { get; set; }
        public int? dpr_periodo_pago { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime fecha_deuda { get; set; }
        public string id_comprador_principal{ get; set; }
        public string id_proveedor { get; set; }
        public string nombre_deuda { get; set; }
        public string observacion { get; set; }
        public string observacionkrd { get; set; }
        public string ordc_correo { get; set; }
        public string ordc_movimiento { get; set; }
        public string ordc_num_orden_compra { get; set; }
        public string usuario_creacion { get; set; }
        public decimal valortotal_deuda { get; set; }
        /// <summary>
        /// negociacion_desde and negociacion_hasta are independent nullable dates; nothing checks
        /// that desde comes before hasta.
        /// </summary>
        public DateTime? negociacion_desde { get; set; }
        public DateTime? negociacion_hasta { get; set; }
        public string origen_deuda { get; set; }
        /// <summary>
        /// The *_origen members sit beside their plain counterparts (codigo_registro, id_proveedor,
        /// clase), and this class does not link them in either direction.
        /// </summary>
        public string codigo_registro_origen { get; set; }
        public string drp_codigo_subtipo { get; set; }
        public string id_proveedor_origen { get; set; }
        public string clase_origen { get; set; }
        public long? dpr_plan_mercadeo { get; set; }
        public string dpr_auspicio { get; set; }
        public long? dpr_promocion { get; set; }
        public int? dpr_anio_gestion { get; set; }
        public int? dpr_mes_gestion { get; set; }
        public int? dpr_id_convenio { get; set; }
        public string tipo_ingreso { get; set; }
        public string dpr_cambio_deudor { get; set; }
        public string dpr_es_portal { get; set; }
        public string dpr_es_promocion { get; set; }
        /// <summary>
        /// Raw file content; nombre_archivo is a separate string and is not derived from these
        /// bytes.
        /// </summary>
        public byte[] archivo { get; set; }
        public string nombre_archivo { get; set; }
        /// <summary>
        /// This is another independent from/to pair, with no order check.
        /// </summary>
        public DateTime? dpr_fecha_cobro_desde { get; set; }
        public DateTime? dpr_fecha_cobro_hasta { get; set; }
        public string dpr_visible_portal { get; set; }
        public int? fpa_codigo { get; set; }
    }
}
