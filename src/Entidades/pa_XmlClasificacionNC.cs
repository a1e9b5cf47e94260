/*
 * Flat row that joins xmf_ document fields with nc_ and tnc_ values and a deudas string. Its names
 * match members of PA_CDP_xmlFacturas, tbl_NotaCreditoClasificada and tbl_TipoNotaCredito, but
 * some types differ from those classes.
 */
using System;

namespace Entidades
{
    public class pa_XmlClasificacionNC
    {
        public string xmf_numero_documento { get; set; }
        public string xmf_ruc { get; set; }
        public string xmf_razon_social { get; set; }  
        public DateTime xmf_fecha_factura { get; set; }
        public decimal xmf_base0 { get; set; }
        public decimal xmf_base12 { get; set; }
        public decimal xmf_valor_iva { get; set; }
        public decimal xmf_iva { get; set; }
        public DateTime xmf_fecha_ingreso { get; set; }
        public decimal xmf_total { get; set; }
        public string xmf_estado_documento { get; set; }
        public string xmf_nro_comprobante_contable { get; set; }
        public string xmf_estado_sri { get; set; }
        public string xmf_guia_remision { get; set; }
        public string xmf_nro_doc_modificado { get; set; }
        /// <summary>
        /// Holds the same-named value that keys XE_XmlArchivo and tbl_NotaCreditoClasificada.
        /// </summary>
        public long xmf_id_documento { get; set; }
        public string nc_clase { get; set; }
        public string nc_laboratorio { get; set; }
        public int? nc_convenio { get; set; }
        public int? tnc_tipo_codigo { get; set; }
        public string tnc_tipo_devolucion { get; set; }
        /// <summary>
        /// nc_anio and nc_mes are non-nullable here, while tbl_NotaCreditoClasificada holds them as
        /// int?, so a null source value does not fit.
        /// </summary>
        public int nc_anio { get; set; }
        public int nc_mes { get; set; }
        /// <summary>
        /// This is bool? here but bool in tbl_TipoNotaCredito, so only this class can hold null.
        /// </summary>
        public bool? tnc_pago_cdp { get; set; }
        public string deudas { get; set; }
    }
}
