/*
 * Maps one detail line of an electronic document, keyed by the document id plus a line number,
 * with product codes, quantity, unit price, discount, tax bases and totals, and its own set of
 * additional fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    public partial class XE_XmlFacturaDetalle
    {
        /// <summary>
        /// Starts the additional-field set empty so entries can be added to a new line before
        /// saving.
        /// </summary>
        public XE_XmlFacturaDetalle()
        {
            this.XE_XmlFacturaDetalleAdicional = new HashSet<XE_XmlFacturaDetalleAdicional>();
        }
    
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long xmf_id_documento { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int xmd_id_detalle { get; set; }
        [Required]
        [StringLength(500)]
        public string xmd_codigo_principal { get; set; }
        [Required]
        [StringLength(500)]
        public string xmd_codigo_auxiliar { get; set; }
        [Required]
        [StringLength(500)]
        public string xmd_descripcion { get; set; }
        public decimal xmd_cantidad { get; set; }
        public decimal xmd_precio_unitario { get; set; }
        public decimal xmd_descuento { get; set; }
        public decimal xmd_sub_total { get; set; }
        public decimal xmd_base0 { get; set; }
        public decimal xmd_base12 { get; set; }
        public decimal xmd_iva { get; set; }
        public decimal xmd_total { get; set; }
        public decimal xmd_impuesto_verde { get; set; }
        public Nullable<decimal> xmd_ice { get; set; }
    
        public virtual XE_XmlFactura XE_XmlFactura { get; set; }
        public virtual ICollection<XE_XmlFacturaDetalleAdicional> XE_XmlFacturaDetalleAdicional { get; set; }
    }
}
