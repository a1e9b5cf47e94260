/*
 * Declares a plain data class with one row of settings per company, keyed by a three-character
 * Compania code. The row holds counters, rates, dates, display and format settings, account codes
 * and many one- or two-character flags. The class has no methods and no logic: every member is an
 * auto-property, so reading and writing a property never triggers other work. All rules come from
 * attributes. Key and Column describe the table mapping. StringLength and Required are checked
 * when the object goes through DataAnnotations validation, such as Validator.TryValidateObject,
 * and are not checked on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    /// <summary>
    /// Each instance stands for one row and enforces no link between fields, such as start dates
    /// coming before end dates or a counter matching another counter. The caller that writes the
    /// row must keep any such consistency.
    /// </summary>
    public class tbl_ambiente
    {
        /// <summary>
        /// Compania is the single-column primary key and is limited to 3 characters. A value such
        /// as "ABCD" fails validation. Key adds no validation rule of its own, and StringLength
        /// treats null as valid, so validation alone does not reject a missing key.
        /// </summary>
        [Key]
        [StringLength(3)]
        public string Compania { get; set; }
        /// <summary>
        /// Nullable&lt;Int32&gt; keeps null apart from zero, so readers must check HasValue or use
        /// GetValueOrDefault. Reading .Value on a null field throws InvalidOperationException. The
        /// largest value is 2,147,483,647. Adding 1 to it in an unchecked context wraps to
        /// -2,147,483,648.
        /// </summary>
        public Nullable<Int32> num_factura { get; set; }
        public Nullable<Int32> num_ndebito { get; set; }
        public Nullable<Int32> num_ncredito { get; set; }
        /// <summary>
        /// Double is binary floating point, so a decimal value like 0.12 is stored as the nearest
        /// double. An exact equality test against a literal that went through arithmetic can fail.
        /// For example, 0.1 + 0.2 == 0.3 is false.
        /// </summary>
        public Nullable<Double> iva { get; set; }
        public Nullable<Int32> num_devolucion { get; set; }
        /// <summary>
        /// Int16 holds -32,768 to 32,767. Narrowing a larger int with an unchecked cast wraps. For
        /// example, (short)40000 gives -25,536, and no attribute here catches that.
        /// </summary>
        public Nullable<Int16> num_cfactura { get; set; }
        public Nullable<Int16> num_cndebito { get; set; }
        public Nullable<Int16> num_cncredito { get; set; }
        /// <summary>
        /// StringLength sets only a maximum. Null, "" and "AB" all pass, and only four or more
        /// characters fail.
        /// </summary>
        [StringLength(3)]
        public string codigo_compania { get; set; }
        [StringLength(40)]
        public string nombre_compania { get; set; }
        [StringLength(3)]
        public string codigo_moneda { get; set; }
        [StringLength(2)]
        public string pais { get; set; }
        [StringLength(2)]
        public string provincia { get; set; }
        [StringLength(3)]
        public string ciudad { get; set; }
        public Nullable<Int32> num_transaccion_egreso { get; set; }
        /// <summary>
        /// A one-character string with no allowed-values rule. Any single character, empty string
        /// or null passes validation, so code that compares it against specific letters must handle
        /// every other value itself.
        /// </summary>
        [StringLength(1)]
        public string estado_sistema { get; set; }
        public Nullable<Double> comision_ventas { get; set; }
        public Nullable<Int32> num_transcanc { get; set; }
        public Nullable<Int32> num_pedido { get; set; }
        public Nullable<Int32> num_notaventa { get; set; }
        public Nullable<Int32> num_fnentrega { get; set; }
        public Nullable<Int16> num_cnentrega { get; set; }
        public Nullable<Double> factor_precio { get; set; }
        [StringLength(1)]
        public string codigo_costo { get; set; }
        public Nullable<Int32> nuevo_idcliente { get; set; }
        public Nullable<Int16> num_cdevolucion { get; set; }
        [StringLength(1)]
        public string calculo_comision { get; set; }
        public Nullable<Int32> num_transaccion_ingreso { get; set; }
        public Nullable<Double> tipo_cambio_compra { get; set; }
        public Nullable<Double> tipo_cambio_venta { get; set; }
        public Nullable<Double> tipo_cambio_contable { get; set; }
        public Nullable<Double> retencion { get; set; }
        public Nullable<Double> comision_tarjeta { get; set; }
        public Nullable<Int32> num_repcaja { get; set; }
        public Nullable<Int32> num_transaccion_iajuste { get; set; }
        /// <summary>
        /// smalldatetime covers 1900-01-01 through 2079-06-06 and stores values to the minute.
        /// Seconds round, so 10:15:40 is saved as 10:16. DateTime.MinValue or a default DateTime is
        /// outside the range and is rejected by the database.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_proceso { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_ultimo_proceso { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_inicio_periodo { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_fin_periodo { get; set; }
        public Nullable<Int32> num_comp_retencion { get; set; }
        public Nullable<Int32> num_cuentaxpagar { get; set; }
        /// <summary>
        /// Maps to the image column type as a raw byte array. There is no size attribute, so any
        /// length passes validation, and null means no picture is stored.
        /// </summary>
        [Column(TypeName = "image")]
        public Byte[] imglogocompany { get; set; }
        [StringLength(100)]
        public string DireccionEmpresa1 { get; set; }
        [StringLength(100)]
        public string DireccionEmpresa2 { get; set; }
        [StringLength(15)]
        public string RucEmpresa { get; set; }
        [StringLength(60)]
        public string NombreRepresentante { get; set; }
        [StringLength(10)]
        public string TelefonoEmpresa { get; set; }
        [StringLength(20)]
        public string AutorizacionSRI { get; set; }
        /// <summary>
        /// This is text of up to 10 characters, not a DateTime, so nothing checks that it holds a
        /// real date. A ten-character pattern such as dd/MM/yyyy fills it exactly, and each reader
        /// must parse it with a matching format.
        /// </summary>
        [StringLength(10)]
        public string FecIniAutorizacion { get; set; }
        [StringLength(10)]
        public string FecFinAutorizacion { get; set; }
        [StringLength(20)]
        public string SerieFacturas { get; set; }
        public Nullable<Int32> num_guiaremision { get; set; }
        public Nullable<Int16> num_cguiaremision { get; set; }
        public Nullable<Int32> num_cuentaxcobrar { get; set; }
        public Nullable<Int32> num_comprobante_pago { get; set; }
        public Nullable<Int32> num_comp_retencion_fuente { get; set; }
        public Nullable<Int32> num_orden_compra { get; set; }
        public Nullable<Int32> num_transferencia { get; set; }
        public Nullable<Int32> num_transformacion { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_cierre_inventario { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_actualizacion_costo { get; set; }
        /// <summary>
        /// Nullable&lt;float&gt; has about 7 significant digits, unlike the Double rates elsewhere.
        /// In mixed arithmetic it widens to double, and 0.1f then reads as 0.100000001490116.
        /// </summary>
        public Nullable<float> tasa_comision_atrazos { get; set; }
        public Nullable<float> tasa_mora { get; set; }
        [StringLength(1)]
        public string shortkeycuenta { get; set; }
        [StringLength(1)]
        public string shortkeyproducto { get; set; }
        [StringLength(1)]
        public string shortkeycliente { get; set; }
        [StringLength(1)]
        public string shortkeyproveedor { get; set; }
        [StringLength(1)]
        public string shortkeyempleado { get; set; }
        [StringLength(1)]
        public string manejadescuento { get; set; }
        [StringLength(1)]
        public string manejanumeracionpedido { get; set; }
        [StringLength(1)]
        public string manejanumeracionguia { get; set; }
        [StringLength(1)]
        public string manejaflete { get; set; }
        [StringLength(1)]
        public string manejacomponentecosto { get; set; }
        [StringLength(1)]
        public string manejamultiplesbodegas { get; set; }
        [StringLength(1)]
        public string manejalistasprecios { get; set; }
        /// <summary>
        /// These Int16 counts carry no Range attribute, so negatives or very large values pass
        /// validation. Any code that uses them as digit counts must bound them itself.
        /// </summary>
        public Nullable<Int16> digitosprecios { get; set; }
        public Nullable<Int16> digitoscostos { get; set; }
        public Nullable<Int16> digitosexistencias { get; set; }
        [StringLength(1)]
        public string manejacomisionlinea { get; set; }
        public Nullable<Int16> listapreciodefault { get; set; }
        [StringLength(2)]
        public string bodegadefault { get; set; }
        [StringLength(1)]
        public string TipoContabilizacion { get; set; }
        [StringLength(1)]
        public string DetalleContableInventario { get; set; }
        [StringLength(1)]
        public string DetalleContableCliente { get; set; }
        [StringLength(1)]
        public string DetalleContableProveedor { get; set; }
        [StringLength(1)]
        public string DetalleContableEmpleado { get; set; }
        [StringLength(1)]
        public string DetalleContableActivo { get; set; }
        [StringLength(1)]
        public string TipoNegocio { get; set; }
        /// <summary>
        /// Holds up to 10 characters, and its content is not checked against any format.
        /// </summary>
        [StringLength(10)]
        public string OrdenDatosInventario { get; set; }
        [StringLength(1)]
        public string TipoProductosInventario { get; set; }
        [StringLength(1)]
        public string ManejaImportacion { get; set; }
        [StringLength(1)]
        public string ContabilizacionVenta { get; set; }
        [StringLength(1)]
        public string ManejaFechaExpiracion { get; set; }
        [StringLength(1)]
        public string AfectacionInventarioVenta { get; set; }
        public Nullable<Int32> num_solicitud_compra { get; set; }
        [StringLength(10)]
        public string codigopostal { get; set; }
        /// <summary>
        /// These format strings are limited to 20 characters, but nothing checks that they are
        /// valid .NET format patterns. An invalid pattern only fails when some caller uses it to
        /// format or parse.
        /// </summary>
        [StringLength(20)]
        public string FormatoFecha { get; set; }
        [StringLength(20)]
        public string FormatoHora { get; set; }
        [StringLength(20)]
        public string FormatoNumero { get; set; }
        [StringLength(20)]
        public string FormatoTelefono { get; set; }
        [StringLength(20)]
        public string TelefonoEmpresa2 { get; set; }
        [StringLength(1)]
        public string EsquemaImpuesto { get; set; }
        [StringLength(15)]
        public string RucRepresentante { get; set; }
        [StringLength(1)]
        public string Tipo_IdClienteGeneral { get; set; }
        [StringLength(15)]
        public string Numero_IdClienteGeneral { get; set; }
        public Nullable<Int32> IdLenguaje { get; set; }
        [StringLength(1)]
        public string ManejaProduccion { get; set; }
        [StringLength(1)]
        public string PermiteModificarMovimientos { get; set; }
        [StringLength(100)]
        public string EMail { get; set; }
        [StringLength(1)]
        public string CharacterTax { get; set; }
        public Nullable<Int32> DigitosCodigoProducto { get; set; }
        public Nullable<Int32> UltimoCodigoProducto { get; set; }
        [StringLength(1)]
        public string JuntoChequeComprobanteEgreso { get; set; }
        [StringLength(1)]
        public string ActualizaCostosMensuales { get; set; }
        [StringLength(1)]
        public string InventarioGeneraCxPagar { get; set; }
        [StringLength(100)]
        public string graficomenu { get; set; }
        [StringLength(20)]
        public string colorbotonmain { get; set; }
        [StringLength(60)]
        public string fontmain { get; set; }
        [StringLength(60)]
        public string fontstylemain { get; set; }
        /// <summary>
        /// Font sizes are nullable doubles, so a missing size is null rather than 0. A reader that
        /// applies the value must choose its own fallback.
        /// </summary>
        public Nullable<Double> fontsizemain { get; set; }
        [StringLength(20)]
        public string colorbotoncomando { get; set; }
        [StringLength(60)]
        public string fontcomando { get; set; }
        [StringLength(60)]
        public string fontstylecomando { get; set; }
        public Nullable<Double> fontsizecomando { get; set; }
        [StringLength(1)]
        public string cierresessiondespuestransaccion { get; set; }
        [StringLength(1)]
        public string InterfaseAutorizacionTC { get; set; }
        [StringLength(100)]
        public string ProgramAutorizacionTC { get; set; }
        public Nullable<Int32> AutorizadorTC { get; set; }
        /// <summary>
        /// Up to 40 characters, with no check on character set or pattern.
        /// </summary>
        [StringLength(40)]
        public string MerchantAccountNumber { get; set; }
        public Nullable<Int32> TimeOutAutirizacionTC { get; set; }
        public Nullable<Int32> CopiasReciboAutorizacionTC { get; set; }
        [StringLength(1)]
        public string PrintReceiptWhenFinished { get; set; }
        [StringLength(1)]
        public string GeneracionFacturas { get; set; }
        [StringLength(1)]
        public string ControlChequesPostfechados { get; set; }
        [StringLength(1)]
        public string ControlTarjetasCredito { get; set; }
        [StringLength(1)]
        public string EsquemaControlInventario { get; set; }
        [StringLength(12)]
        public string no_patronal { get; set; }
        [StringLength(3)]
        public string tiposeguro { get; set; }
        [StringLength(1)]
        public string seccionpatronal { get; set; }
        [StringLength(9)]
        public string codigoubicacion { get; set; }
        public Nullable<Int32> comp_diario { get; set; }
        [StringLength(50)]
        public string cta_acum_utilidad { get; set; }
        [StringLength(50)]
        public string cta_acum_perdida { get; set; }
        [StringLength(50)]
        public string cta_res_utilidad { get; set; }
        [StringLength(50)]
        public string cta_res_perdida { get; set; }
        public Nullable<Int16> nivel_max { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_contable { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_ult_cierre_diario { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> fecha_ult_cierre_mes { get; set; }
        public Nullable<Int16> numero_periodos { get; set; }
        [StringLength(20)]
        public string formato_cuenta { get; set; }
        public Nullable<Int16> idtipoindustria { get; set; }
        public Nullable<Int32> ultimasecuenciacuenta { get; set; }
        /// <summary>
        /// From here on, many strings carry Required. By default RequiredAttribute rejects null, ""
        /// and whitespace-only text. So a one-character flag set to " " fails even though it fits
        /// StringLength(1), and a new instance fails validation until every Required string is
        /// filled.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Nivel_Sucursal { get; set; }
        [Required]
        [StringLength(1)]
        public string Nivel_Oficina { get; set; }
        [Required]
        [StringLength(1)]
        public string Nivel_CentroCosto { get; set; }
        /// <summary>
        /// Required plus StringLength(3): exactly one to three non-blank characters are accepted.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Sucursal_Default { get; set; }
        [Required]
        [StringLength(20)]
        public string Cuenta_Mascara { get; set; }
        [Required]
        [StringLength(1)]
        public string Separador_Mascara { get; set; }
        [Required]
        [StringLength(1)]
        public string Usa_numeracion_alterna { get; set; }
        [Required]
        [StringLength(1)]
        public string Contabilizacion_Cxpagar { get; set; }
        /// <summary>
        /// Id_Contrato is a non-nullable Int64, so a new instance starts at 0. Required would add
        /// nothing, because a value type is never null, so 0 cannot be told apart from a value that
        /// was never set.
        /// </summary>
        public Int64 Id_Contrato { get; set; }
        [Required]
        [StringLength(1)]
        public string Imprimir_cheque { get; set; }
        [Required]
        [StringLength(1)]
        public string Asientos_Cuadrados { get; set; }
        [Required]
        [StringLength(7)]
        public string No_Comp_Retencion { get; set; }
        [Required]
        [StringLength(1)]
        public string ProcesarCash { get; set; }
        [Required]
        [StringLength(1)]
        public string Contabilizacion_RolPagos { get; set; }
        [Required]
        [StringLength(1)]
        public string AnulaComp_Contable { get; set; }
        public Nullable<Int32> MaxNumLineasFact { get; set; }
        [Required]
        [StringLength(1)]
        public string ModAsientoAut { get; set; }
        /// <summary>
        /// These non-nullable Int32 fields default to 0 and have no Range attribute. Any integer,
        /// including 0 and negatives, passes validation.
        /// </summary>
        public Int32 UltDiaPagoPrimeraQuincena { get; set; }
        public Int32 UltDiaPagoSegundaQuincena { get; set; }
        [Required]
        [StringLength(1)]
        public string CxPEmitirCheque { get; set; }
        /// <summary>
        /// The pair with the 1 suffix is a separate pair of columns with the same type and the same
        /// default of 0. Setting one pair leaves the other unchanged.
        /// </summary>
        public Int32 UltDiaPagoPrimeraQuincena1 { get; set; }
        public Int32 UltDiaPagoSegundaQuincena1 { get; set; }
        [Required]
        [StringLength(1)]
        public string PermiteDevolucion { get; set; }
        [Required]
        [StringLength(1)]
        public string ModificarBaseImp { get; set; }
        [Required]
        [StringLength(1)]
        public string ModificarIVA { get; set; }
        [Required]
        [StringLength(1)]
        public string ValidaFechaPago { get; set; }
        [Required]
        [StringLength(1)]
        public string modifica_financiacion { get; set; }
        /// <summary>
        /// Non-nullable Double, unlike the nullable iva above. It is always present, defaults to
        /// 0.0, and an unset value reads the same as a real zero.
        /// </summary>
        public Double ice { get; set; }
        [Required]
        [StringLength(1)]
        public string kit_costoestandar { get; set; }
        [Required]
        [StringLength(50)]
        public string cta_vacaciones { get; set; }
        [Required]
        [StringLength(50)]
        public string cta_otrosingresos { get; set; }
        [Required]
        [StringLength(10)]
        public string Suc_ArchivosIess { get; set; }
        /// <summary>
        /// These three are plain Int32 values, not strings like most flags, so they default to 0
        /// and accept any integer.
        /// </summary>
        public Int32 IncluirRolEnLiquidacion { get; set; }
        public Int32 PagoDepCesantesSP { get; set; }
        public Int32 PagoDepCesantesNomina { get; set; }
        [Required]
        [StringLength(1)]
        public string ManejaCupoCredito { get; set; }
        [Required]
        [StringLength(1)]
        public string ManejaCupoClase { get; set; }
        /// <summary>
        /// Unlike the fields around it, this flag has no Required, so null and "" pass validation
        /// here.
        /// </summary>
        [StringLength(1)]
        public string ManejaStockFactura { get; set; }
        [Required]
        [StringLength(1)]
        public string ProyectoProducto { get; set; }
        [Required]
        [StringLength(1)]
        public string Ingreso_Serial_Parcial { get; set; }
        [Required]
        [StringLength(1)]
        public string manejacodigobarra { get; set; }
        [Required]
        [StringLength(1)]
        public string ManejaSecBodega { get; set; }
        [Required]
        [StringLength(1)]
        public string ProcesarEasyCall { get; set; }
        [Required]
        [StringLength(1)]
        public string ClientesMemoria { get; set; }
        [Required]
        [StringLength(20)]
        public string rucContador { get; set; }
        [Required]
        [StringLength(1)]
        public string FormatoDescuento { get; set; }
        [Required]
        [StringLength(1)]
        public string FormatoImpresionFactura { get; set; }
        /// <summary>
        /// A nullable integer paired with the optional one-character cambiar_plazo below. Neither
        /// is required, so both may be null at once.
        /// </summary>
        public Nullable<Int32> plazo_cxp { get; set; }
        [StringLength(1)]
        public string cambiar_plazo { get; set; }
        [Required]
        [StringLength(1)]
        public string Integrado_Cash { get; set; }
        [Required]
        [StringLength(1)]
        public string Contabilidad_Facturacion_Online { get; set; }
        [Required]
        [StringLength(2)]
        public string estado_ultimo_cierre_inv { get; set; }
        /// <summary>
        /// Required with a 255-character limit. An empty or blank string fails, and any non-blank
        /// text up to 255 characters passes.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string VendedorPorDefecto { get; set; }
        /// <summary>
        /// These flags allow two characters, so one-character and two-character values both pass.
        /// Comparisons must not assume a fixed width.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string ManejaPedido { get; set; }
        [Required]
        [StringLength(2)]
        public string ManejaGuiaRemision { get; set; }
        [Required]
        [StringLength(2)]
        public string ManejaOrdenCompra { get; set; }
        [Required]
        [StringLength(2)]
        public string ConsultaClienteRapido { get; set; }
        [Required]
        [StringLength(1)]
        public string Nivel_CuentaComentario { get; set; }
        [Required]
        [StringLength(2)]
        public string Nivel_Aplicacion { get; set; }
        [Required]
        [StringLength(1)]
        public string Nivel_ComentarioFact { get; set; }
        [Required]
        [StringLength(1)]
        public string InsertarCliente { get; set; }
        [Required]
        [StringLength(1)]
        public string contribuyente_especial { get; set; }
        [Required]
        [StringLength(2)]
        public string GeneraSecuenciaFactura { get; set; }
        [Required]
        [StringLength(2)]
        public string ValidaLineaProductos { get; set; }
        /// <summary>
        /// Required with a 100-character limit, so this text must be non-blank on every row that is
        /// validated.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string resolucion_contrib_especial { get; set; }
        [Required]
        [StringLength(2)]
        public string Nivel_InicializarPantalla { get; set; }
        [Required]
        [StringLength(2)]
        public string Nivel_CentroCostoFarma { get; set; }
        [Required]
        [StringLength(1)]
        public string AutorizacionCupoCredito_Facturacion { get; set; }
        [Required]
        [StringLength(1)]
        public string ManejaLineaUnica { get; set; }
        [Required]
        [StringLength(1)]
        public string ContabilizacionGrabaIva_Facturacion { get; set; }
        [Required]
        [StringLength(1)]
        public string AprobacionComprador { get; set; }
        [Required]
        [StringLength(2)]
        public string AplicacionNC_PorSubmenu { get; set; }
        [Required]
        [StringLength(1)]
        public string GeneraCXCEfectivoCheque { get; set; }
        [Required]
        [StringLength(1)]
        public string AnularCXPChequeVentanilla { get; set; }
        [Required]
        [StringLength(1)]
        public string DatosEnMemoriaCXP { get; set; }
        /// <summary>
        /// Required, with up to 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string CuentaCargaClientes { get; set; }
        [Required]
        [StringLength(10)]
        public string Tipo_ImpCXP { get; set; }
        /// <summary>
        /// Non-nullable Int32 with no Range attribute, so it defaults to 0 and accepts any integer.
        /// </summary>
        public Int32 numero_caracteres_sucursal_oficina { get; set; }
        /// <summary>
        /// Non-nullable Double, unlike the nullable iva field. iva can be null while iva0 always
        /// holds a number, 0.0 on a new instance.
        /// </summary>
        public Double iva0 { get; set; }
        [Required]
        [StringLength(1)]
        public string EnvioCorreo_CreaCliente { get; set; }
        /// <summary>
        /// Optional two-character text with no Required, so null passes.
        /// </summary>
        [StringLength(2)]
        public string TIENE_IVA_INSPUBLICA { get; set; }
        [Required]
        [StringLength(1)]
        public string MueveInventario { get; set; }
        /// <summary>
        /// Nullable decimal is exact base-10 with 28 to 29 significant digits, so 0.1m + 0.2m ==
        /// 0.3m is true. Combining it with the Double fields needs an explicit cast, which can lose
        /// that exactness.
        /// </summary>
        public Nullable<decimal> VALOR_GENERAFACTURA { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(50)]
        public string tiene_mf_institucion_publica { get; set; }
        /// <summary>
        /// Nullable Int32 with no Range attribute, so zero and negatives pass validation.
        /// </summary>
        public Nullable<Int32> digitos_secuencia_SRI { get; set; }
        [StringLength(2)]
        public string emite_NV { get; set; }
        [StringLength(100)]
        public string formato_caducidad_SRI { get; set; }
        public Nullable<Int32> dias_vigencia_nc { get; set; }
        /// <summary>
        /// Text of up to 50 characters, not a date type, so no date check applies and readers must
        /// parse it themselves.
        /// </summary>
        [StringLength(50)]
        public string fecha_contrib_especial { get; set; }
        /// <summary>
        /// Nullable decimal, like VALOR_GENERAFACTURA. Null means no value, which is different from
        /// 0m.
        /// </summary>
        public Nullable<decimal> IMPUESTO_VERDE { get; set; }
        /// <summary>
        /// The last Required flag. Like the other Required strings, it must hold one non-blank
        /// character for the row to pass validation.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string ManejaEsquemaCxP { get; set; }
    }
}
