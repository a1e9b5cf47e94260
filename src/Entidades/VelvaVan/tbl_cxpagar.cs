/*
 * Maps a flat accounts-payable row with no navigations. Seven key columns, spread through the
 * class, identify it, and data annotations set the width, nullability and validation of every
 * column. Non-nullable dates and numbers get CLR defaults when unset, so a caller building a new
 * row must assign them before saving.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Entidades.VelvaVan
{
    public class tbl_cxpagar
    {
        /// <summary>
        /// Stored as text of at most 10 characters rather than as a date, so no date format is
        /// enforced.
        /// </summary>
        [StringLength(10)]
        public string Caducidad_Autorizacion_SRI { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings during validation. Every
        /// Required member must therefore hold real text on each save.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string CCostoAsiento { get; set; }
        /// <summary>
        /// A one-character code: a two-character value such as "SI" fails the StringLength check.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string ChequeUrgente { get; set; }
        [Required]
        [StringLength(5)]
        public string Cod_Ciudad { get; set; }
        [Required]
        [StringLength(20)]
        public string codigo_esquema { get; set; }
        [Required]
        [StringLength(2)]
        public string CodigoCreditoTrib { get; set; }
        [Required]
        [StringLength(3)]
        public string CodigoICE { get; set; }
        [StringLength(255)]
        public string comentario { get; set; }
        [Required]
        [StringLength(200)]
        public string comentario_aprobacion { get; set; }
        /// <summary>
        /// Being Required, this needs non-blank text on every save, even when monto_bloqueado is 0.
        /// </summary>
        [Required]
        [StringLength(1000)]
        public string cometario_bloqueado { get; set; }
        /// <summary>
        /// Key order 0. Full key order for Find: Compania, Sucursal, Oficina, tipo_documento,
        /// numero_factura, numero_pago, Serie_Factura.
        /// </summary>
        [Key, Column(Order = 0), StringLength(3)]
        public string Compania { get; set; }
        [StringLength(1)]
        public string contabilizado { get; set; }
        [StringLength(20)]
        public string contribuyente_especial { get; set; }
        [Required]
        [StringLength(100)]
        public string Cuenta_Comentario { get; set; }
        [StringLength(50)]
        public string cuentacontable { get; set; }
        [StringLength(50)]
        public string cuentamotivo { get; set; }
        /// <summary>
        /// A non-nullable short, so it is 0 until assigned.
        /// </summary>
        public short Cuentas_adicionales { get; set; }
        [StringLength(4)]
        public string cxp_anio_dividendo { get; set; }
        [Required]
        [StringLength(50)]
        public string cxp_clave_acceso_sri { get; set; }
        /// <summary>
        /// Required but without StringLength, so the column is unbounded yet must still be
        /// non-blank.
        /// </summary>
        [Required]
        public string cxp_descripcion_sri { get; set; }
        [StringLength(20)]
        public string cxp_documento_asociado { get; set; }
        [Required]
        [StringLength(20)]
        public string cxp_estado_envio { get; set; }
        [Required]
        [StringLength(5)]
        public string cxp_estado_sri { get; set; }
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue. That value lies below the range
        /// of SQL Server datetime, so if the column uses that type a real date must be set before
        /// insert.
        /// </summary>
        public DateTime cxp_fecha_envio { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset stores null instead of a default date.
        /// </summary>
        public Nullable <DateTime> cxp_fecha_reprogramacion { get; set; }
        /// <summary>
        /// Non-nullable doubles default to 0 when not set. The Nullable&lt;double&gt; members such
        /// as cxp_valor_dividendo can instead keep null apart from 0.
        /// </summary>
        public double cxp_monto_compensacion_iva { get; set; }
        public int cxp_tipo_factura { get; set; }
        public Nullable <double> cxp_valor_dividendo { get; set; }
        [Required]
        [StringLength(1)]
        public string DerechoDevolucion { get; set; }
        public Nullable <short> dias_vencidos { get; set; }
        [Required]
        [StringLength(100)]
        public string Direccion { get; set; }
        [Required]
        [StringLength(100)]
        public string direccion_empresa { get; set; }
        [StringLength(20)]
        public string DUI { get; set; }
        public Nullable <short> EstacionId { get; set; }
        [StringLength(1)]
        public string estado { get; set; }
        [Required]
        [StringLength(2)]
        public string Estado_Aplicacion_CXP { get; set; }
        [Required]
        [StringLength(10)]
        public string Estado_Pago { get; set; }
        [Required]
        [StringLength(1)]
        public string factura_receptada { get; set; }
        [StringLength(40)]
        public string FacturaProveedor { get; set; }
        public DateTime fecha_aceptacion { get; set; }
        /// <summary>
        /// smalldatetime keeps only minutes: a time of 10:15:40 is stored rounded to 10:16.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_apagar { get; set; }
        /// <summary>
        /// Non-nullable smalldatetime. DateTime.MinValue falls outside that type's range, so this
        /// must be assigned before insert or SQL Server rejects the row.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime Fecha_Aplicacion_CXP { get; set; }
        public DateTime fecha_aprobacion { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_bloqueado { get; set; }
        public DateTime fecha_cheque { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_documento { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_pagado { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_recepcion { get; set; }
        public DateTime fecha_vencimiento { get; set; }
        public DateTime fecha_vig_desde_garantia { get; set; }
        public DateTime fecha_vig_hasta_garantia { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fechacontabilizacion { get; set; }
        /// <summary>
        /// Non-nullable smalldatetime like Fecha_Aplicacion_CXP, so it needs a value within
        /// smalldatetime range even when nothing has been reversed.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime FechaContabilizacionReversa { get; set; }
        /// <summary>
        /// Also non-nullable smalldatetime; the same range rule applies.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime fechafacturaprov { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> FechaRegistro { get; set; }
        [Required]
        [StringLength(4)]
        public string forma_pago { get; set; }
        public int id_grupo_plantilla { get; set; }
        [StringLength(1)]
        public string Importacion { get; set; }
        public Nullable <double> IVA { get; set; }
        [Required]
        [StringLength(1)]
        public string IvaCredTributario { get; set; }
        /// <summary>
        /// Required text limited to 50 characters, separate from the int link_cxpagar below.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string link { get; set; }
        public int link_cxpagar { get; set; }
        /// <summary>
        /// Required and limited to 17 characters; an 18-character lot fails validation.
        /// </summary>
        [Required]
        [StringLength(17)]
        public string Lote { get; set; }
        [Required]
        [StringLength(1)]
        public string maneja_financiacion { get; set; }
        [StringLength(3)]
        public string moneda { get; set; }
        /// <summary>
        /// Non-nullable amounts that read 0 when unset; monto_respaldo below is the nullable
        /// exception.
        /// </summary>
        public double monto_aprobado { get; set; }
        public double monto_bloqueado { get; set; }
        public Nullable <double> monto_respaldo { get; set; }
        public double MontoGananciaCXP { get; set; }
        public double MontoPerdidaCXP { get; set; }
        [StringLength(50)]
        public string NoAutorizacionComp { get; set; }
        [Required]
        [StringLength(70)]
        public string NombreBeneficiario { get; set; }
        public int NoProvision { get; set; }
        public int num_Impresiones { get; set; }
        [Required]
        [StringLength(40)]
        public string numero_doc_inv { get; set; }
        [StringLength(80)]
        public string numero_doc_respaldo { get; set; }
        /// <summary>
        /// Key order 4. The caller must set it, since the database does not generate it even though
        /// it is an int.
        /// </summary>
        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int numero_factura { get; set; }
        [StringLength(20)]
        public string numero_idcliente { get; set; }
        /// <summary>
        /// Key order 5. Rows that share the other six key values are told apart only by this
        /// payment number.
        /// </summary>
        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short numero_pago { get; set; }
        public Nullable <int> numerocomprobante { get; set; }
        public int NumeroComprobanteReversa { get; set; }
        public Nullable <int> NumeroMovimiento { get; set; }
        /// <summary>
        /// Key order 2, limited to 5 characters.
        /// </summary>
        [Key, Column(Order = 2), StringLength(5)]
        public string Oficina { get; set; }
        [Required]
        [StringLength(5)]
        public string OficinaAsiento { get; set; }
        [Required]
        [StringLength(100)]
        public string plan_comercial { get; set; }
        [Required]
        [StringLength(2)]
        public string Por_Regularizar { get; set; }
        public double porc_ProntoPago { get; set; }
        /// <summary>
        /// Unlike the double IVA above, these percentages are decimals, so they are stored exactly
        /// at the column's precision.
        /// </summary>
        public Nullable <decimal> Porcentaje_IVA { get; set; }
        public Nullable <decimal> Porcentaje_IVA0 { get; set; }
        [StringLength(250)]
        public string razon_social { get; set; }
        /// <summary>
        /// Key order 6 and the last key column. Up to 40 characters, separate from
        /// SerieFacturaProveedor.
        /// </summary>
        [Key, Column(Order = 6), StringLength(40)]
        public string Serie_Factura { get; set; }
        [StringLength(20)]
        public string SerieFacturaProveedor { get; set; }
        [Required]
        [StringLength(1)]
        public string subestado { get; set; }
        public Nullable <double> SubTotal { get; set; }
        public double Subtotal_SERV { get; set; }
        public Nullable <double> SubTotalGrabado { get; set; }
        public double SubtotalICE { get; set; }
        /// <summary>
        /// Key order 1, although it is declared near the end of the class.
        /// </summary>
        [Key, Column(Order = 1), StringLength(3)]
        public string Sucursal { get; set; }
        [Required]
        [StringLength(3)]
        public string SucursalAsiento { get; set; }
        public Nullable <double> tasa_mora { get; set; }
        [Required]
        [StringLength(20)]
        public string telefono_empresa { get; set; }
        public Nullable <double> tipo_cambio { get; set; }
        [Required]
        [StringLength(2)]
        public string tipo_doc_inv { get; set; }
        [StringLength(1)]
        public string tipo_doc_respaldo { get; set; }
        /// <summary>
        /// Key order 3, two characters; distinct from the Required tipo_doc_inv and the optional
        /// TipoDocumentoProveedor.
        /// </summary>
        [Key, Column(Order = 3), StringLength(2)]
        public string tipo_documento { get; set; }
        [StringLength(1)]
        public string tipo_idcliente { get; set; }
        [Required]
        [StringLength(5)]
        public string tipo_nomina { get; set; }
        [Required]
        [StringLength(3)]
        public string Tipo_Pago { get; set; }
        [StringLength(1)]
        public string tipocomprobante { get; set; }
        [Required]
        [StringLength(1)]
        public string TipoComprobanteReversa { get; set; }
        [StringLength(2)]
        public string TipoDocumentoProveedor { get; set; }
        [StringLength(2)]
        public string TipoMovimiento { get; set; }
        public double TotalInteresFinanc { get; set; }
        [StringLength(10)]
        public string UserId { get; set; }
        [Required]
        [StringLength(20)]
        public string usuario_aceptacion { get; set; }
        [Required]
        [StringLength(80)]
        public string usuario_aprobacion { get; set; }
        [Required]
        [StringLength(80)]
        public string usuario_montoBloqueado { get; set; }
        /// <summary>
        /// Nullable like valor_pagado, while the other valor_ members are non-nullable and default
        /// to 0.
        /// </summary>
        public Nullable <double> valor_apagar { get; set; }
        public double Valor_Aplicacion_CXP { get; set; }
        public double valor_imp_verde { get; set; }
        public Nullable <double> valor_mora { get; set; }
        public Nullable <double> valor_pagado { get; set; }
        public double valor_pagado_anticipo { get; set; }
        public double valor_ProntoPago { get; set; }
        public double valor_recepcion { get; set; }
        public double Valor_SERV { get; set; }
        public double ValorICE { get; set; }
        public double ValorIva0 { get; set; }
        public double ValorOtros { get; set; }
        /// <summary>
        /// The last column. Like the other non-nullable doubles, it saves as 0 unless assigned.
        /// </summary>
        public double ValorRetencion { get; set; }
    }
}
