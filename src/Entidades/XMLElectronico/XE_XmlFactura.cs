/*
 * Maps one electronic document header keyed by xmf_id_documento: issuer data, document numbering,
 * buyer data, tax bases and totals, audit fields, modified-document and withholding references,
 * and statuses. It links to one XE_XmlArchivo and to three child sets holding additional fields,
 * detail lines and withholdings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    public partial class XE_XmlFactura
    {
        /// <summary>
        /// Starts the three child collections empty so lines and extra fields can be added to a new
        /// header before it is saved.
        /// </summary>
        public XE_XmlFactura()
        {
            this.XE_XmlFacturaAdicional = new HashSet<XE_XmlFacturaAdicional>();
            this.XE_XmlFacturaDetalle = new HashSet<XE_XmlFacturaDetalle>();
            this.XE_XmlFacturaRetencion = new HashSet<XE_XmlFacturaRetencion>();
        }
    
        [Key]
        public long xmf_id_documento { get; set; }
        /// <summary>
        /// Required fails validation for null and, by default, for empty strings, so each Required
        /// field below needs text before save.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string xmf_razon_social { get; set; }
        [Required]
        [StringLength(500)]
        public string xmf_nombre_comercial { get; set; }
        [Required]
        [StringLength(15)]
        public string xmf_ruc { get; set; }
        [Required]
        [StringLength(100)]
        public string xmf_numero_autorizacion { get; set; }
        [Required]
        [StringLength(2)]
        public string xmf_tipo_documento { get; set; }
        [Required]
        [StringLength(5)]
        public string xmf_establecimiento { get; set; }
        [Required]
        [StringLength(5)]
        public string xmf_punto_emision { get; set; }
        [Required]
        [StringLength(15)]
        public string xmf_secuencia { get; set; }
        [Required]
        [StringLength(21)]
        public string xmf_numero_documento { get; set; }
        /// <summary>
        /// Non-nullable dates read DateTime.MinValue when never set, which also applies to the
        /// entry, modification and modified-document dates.
        /// </summary>
        public System.DateTime xmf_fecha_factura { get; set; }
        [Required]
        [StringLength(50)]
        public string xmf_contribuyente_especial { get; set; }
        [Required]
        [StringLength(2)]
        public string xmf_obligado_contabilidad { get; set; }
        [Required]
        [StringLength(500)]
        public string xmf_guia_remision { get; set; }
        /// <summary>
        /// Amounts are non-nullable decimals and read 0 when unset; xmf_ice, xmf_valor_ice and
        /// xmf_valor_iva are nullable, so absent differs from zero.
        /// </summary>
        public decimal xmf_sub_total { get; set; }
        public decimal xmf_base0 { get; set; }
        public decimal xmf_base12 { get; set; }
        public decimal xmf_descuento { get; set; }
        public decimal xmf_iva { get; set; }
        public decimal xmf_total { get; set; }
        [Required]
        [StringLength(15)]
        public string xmf_usuario_ingreso { get; set; }
        public System.DateTime xmf_fecha_ingreso { get; set; }
        [Required]
        [StringLength(15)]
        public string xmf_usuario_modificacion { get; set; }
        public System.DateTime xmf_fecha_modificacion { get; set; }
        /// <summary>
        /// Status is kept in two fields: this required one and the optional xmf_estado_sri below,
        /// each up to 20 characters.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string xmf_estado_documento { get; set; }
        [Required]
        [StringLength(50)]
        public string xmf_descrip_documento { get; set; }
        [Required]
        [StringLength(2)]
        public string xmf_tipo_doc_modificado { get; set; }
        [Required]
        [StringLength(25)]
        public string xmf_nro_doc_modificado { get; set; }
        public System.DateTime xmf_fecha_emision_modificado { get; set; }
        /// <summary>
        /// From here the string fields lack Required, so null is accepted for them.
        /// </summary>
        [StringLength(100)]
        public string xmf_nro_comprobante_contable { get; set; }
        [StringLength(2)]
        public string xmf_tipo_id_retenido { get; set; }
        [StringLength(500)]
        public string xmf_razon_social_retenido { get; set; }
        [StringLength(20)]
        public string xmf_identificacion_retenido { get; set; }
        [StringLength(10)]
        public string xmf_periodo_fiscal { get; set; }
        public decimal xmf_impuesto_verde { get; set; }
        /// <summary>
        /// Nullable codes let a missing IVA or ICE code stay null instead of 0.
        /// </summary>
        public Nullable<int> xmf_codigo_iva { get; set; }
        public Nullable<decimal> xmf_valor_iva { get; set; }
        [StringLength(100)]
        public string xmf_identificacion { get; set; }
        [StringLength(500)]
        public string xmf_nombre { get; set; }
        [StringLength(500)]
        public string xmf_direccion { get; set; }
        public Nullable<decimal> xmf_ice { get; set; }
        public Nullable<decimal> xmf_valor_ice { get; set; }
        public Nullable<int> xmf_codigo_ice { get; set; }
        [StringLength(500)]
        public string xmf_observacion_extra { get; set; }
        [StringLength(20)]
        public string xmf_estado_sri { get; set; }
    
        /// <summary>
        /// Single related archive record; the constructor does not set it, so it stays null until
        /// assigned or loaded.
        /// </summary>
        public virtual XE_XmlArchivo XE_XmlArchivo { get; set; }
        public virtual ICollection<XE_XmlFacturaAdicional> XE_XmlFacturaAdicional { get; set; }
        public virtual ICollection<XE_XmlFacturaDetalle> XE_XmlFacturaDetalle { get; set; }
        public virtual ICollection<XE_XmlFacturaRetencion> XE_XmlFacturaRetencion { get; set; }
    }
}
