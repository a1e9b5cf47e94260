/*
 * Flat read model of one document row: id, two dates, razon social, ruc, authorization and
 * document numbers, and tax bases and totals as decimals.
 */
using System;

namespace Entidades
{
    public class PA_CDP_xmlFacturas
    {
        public long xmf_id_documento { get; set; }
        public DateTime xmf_fecha_factura { get; set; }
        public DateTime xmf_fecha_ingreso { get; set; }
        public string xmf_razon_social { get; set; }
        public string xmf_ruc { get; set; }
        public string xmf_numero_autorizacion { get; set; }
        public string xmf_numero_documento { get; set; }
        /// <summary>
        /// The bases, taxes and subtotal are independent values, and this class does not check that
        /// they add up to xmf_total.
        /// </summary>
        public decimal xmf_base0 { get; set; }
        public decimal xmf_base12 { get; set; }
        public decimal xmf_ice { get; set; }
        public decimal xmf_iva { get; set; }
        public decimal xmf_impuesto_verde { get; set; }
        public decimal xmf_sub_total { get; set; }
        public decimal xmf_total { get; set; }
        public decimal xmf_valor_iva { get; set; }
    }
}
