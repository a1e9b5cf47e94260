/*
 * Flat form model that mirrors CDP_CatalogoAplicaciones, with every field typed as a string. The
 * entity's int and nullable bool values must therefore be converted when copying in either
 * direction, and this class carries no validation attributes.
 */
using Entidades.ControlDeudaProveedor;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_CatalogoAplicacionesViewModel
		{
			 
			public string ctapp_id_aplicacion { get; set; }
			public string ctapp_codigo { get; set; }
			public string ctapp_nombre { get; set; }
			/// <summary>
			/// ctapp_subtipo has no matching property on the entity, so a field-by-field copy has
			/// nowhere to put it.
			/// </summary>
			public string ctapp_subtipo { get; set; }
			public string ctapp_tipo_ingreso { get; set; }
			public string ctapp_tiempo_vencimiento { get; set; }
			public string ctapp_estado { get; set; }
			public string ctapp_tiene_detalle { get; set; }
			public string ctapp_color { get; set; }
            public string ctapp_digitalizar_deuda { get; set; }
            public string ctapp_digitalizar_doci { get; set; }
            public string ctapp_digitalizar_inversion { get; set; }
			public string ctapp_inversion { get; set; }
            public string ctapp_fecha_cobro_desde { get; set; }
            public string ctapp_fecha_cobro_hasta { get; set; }
            public string ctapp_respaldo_promocion { get; set; }
            public string ctapp_codigo_promocion { get; set; }
            public string ctapp_periodo_pago { get; set; }
            public string ctapp_periodo_negociacion { get; set; }
            public string ctapp_numero_convenio { get; set; }
    }
}
