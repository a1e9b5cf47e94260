/*
 * Plain holder for rows that combine promotion line columns with office, product and promotion
 * names. It has no annotations, so it declares no key, length limits or required fields. It
 * computes nothing: the totals and valorDescuento hold whatever values are loaded into them.
 */
namespace Entidades.VelvaVan
{
    using System;
    
    public class pa_DocSemanaEspecial
    {
        public long idpromociones { get; set; }
        public string oficina { get; set; }
        public string nombre { get; set; }
        public string nombre_promocion { get; set; }
        public string pdp_serie_factura { get; set; }
        public string pdp_codigo_producto { get; set; }
        public string codigo_barra { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Unlike the other amounts and the dates in PV_PromocionesDescuentoPromocional, this is a
        /// non-nullable DateTime. A missing date therefore cannot be represented, and an unassigned
        /// value stays DateTime.MinValue.
        /// </summary>
        public System.DateTime fecha_factura { get; set; }
        public Nullable<int> pdp_cantidad_vendida { get; set; }
        public Nullable<decimal> pdp_pvp { get; set; }
        public Nullable<decimal> pdp_pvf { get; set; }
        public Nullable<decimal> pdp_pvp_total { get; set; }
        public Nullable<decimal> pdp_pvf_total { get; set; }
        public Nullable<decimal> valorDescuento { get; set; }
        public Nullable<decimal> pdp_porcentaje_descuento { get; set; }
        public Nullable<decimal> pdp_asume_proveedor { get; set; }
        public Nullable<decimal> pdp_asume_torrarex { get; set; }
        public Nullable<decimal> precioCadena { get; set; }
    }
}
