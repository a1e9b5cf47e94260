/*
 * Plain data holder for one application catalog type. It has no mapping attributes, so nothing
 * here limits lengths or marks values as required.
 */
using System;

namespace Entidades.ControlDeudaProveedor
{
    public class TiposCatalogoAplicacion
    {
        public string ctapp_codigo { set; get; }
        public int ctapp_id_aplicacion { set; get; }
        public string ctapp_nombre { set; get; }
        public string ctapp_tipo_ingreso { set; get; }
        public int ctapp_tiempo_vencimiento { set; get; }
        public string ctapp_estado { set; get; }
        public string ctapp_color { set; get; }
        public string ctapp_tiene_detalle { set; get; }
        public string ctapp_usuario { set; get; }
        /// <summary>
        /// This is non-nullable, so an instance that is never given a value holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime ctapp_fecha_modificacion { set; get; }
        public string ctapp_digitalizar_deuda { set; get; }
        public string ctapp_digitalizar_doci { set; get; }
        public string ctapp_digitalizar_inversion { set; get; }
        public string ctapp_inversion { set; get; }
        /// <summary>
        /// Both bounds of this window are strings, not dates, so any date comparison needs parsing
        /// first.
        /// </summary>
        public string ctapp_fecha_cobro_desde { set; get; }
        public string ctapp_fecha_cobro_hasta { set; get; }
        public string ctapp_respaldo_promocion { set; get; }
        public string ctapp_codigo_promocion { set; get; }
        public string ctapp_periodo_pago { set; get; }
        public string ctapp_periodo_negociacion { set; get; }
        public string ctapp_numero_convenio { set; get; }
    }
}
