/*
 * Flat report row that joins doci_ fields (codes, estado, motivo, observacion, valor, revisor,
 * user and dates) with dpr_ fields of a registro and a kar_salida amount. The doci_ and dpr_ dates
 * are nullable, so a row that lacks one carries null.
 */
using System;

namespace Entidades
{
    public class pa_ReporteDocumentoInterno
    {
        public string clase { get; set; }
        public string doci_codigo { get; set; }
        public string doci_codigo_doc { get; set; }
        public string doci_digitalizado { get; set; }
        public string doci_envia_doc { get; set; }
        public string doci_estado { get; set; }
        public DateTime? doci_fecha_modificacion { get; set; }
        public DateTime? doci_fecha_resolucion { get; set; }
        public string doci_motivo { get; set; }
        public string doci_observacion { get; set; }
        public string doci_revisor { get; set; }
        public string doci_usuario { get; set; }
        public decimal doci_valor { get; set; }
        public string dpr_clase_usuario { get; set; }
        public DateTime? dpr_fecha_deuda { get; set; }
        public string dpr_codigo_registro { get; set; }
        public string dpr_estado_deuda { get; set; }
        public string dpr_id_proveedor { get; set; }
        public string dpr_nombre_deuda { get; set; }
        /// <summary>
        /// A non-nullable decimal here, while VTA_SYS_DeudasDI holds kar_salida as decimal?, so a
        /// null source value cannot be stored in this one.
        /// </summary>
        public decimal kar_salida { get; set; }
        public string laboratorio { get; set; }
        public string nombre_proveedor { get; set; }
        /// <summary>
        /// dpr_anio_gestion and dpr_mes_gestion are nullable ints, and dpr_mes_nombre_gestion is a
        /// separate string not derived from the month number.
        /// </summary>
        public int? dpr_anio_gestion { get; set; }
        public int? dpr_mes_gestion { get; set; }
        public string dpr_mes_nombre_gestion { get; set; }
    }
}
