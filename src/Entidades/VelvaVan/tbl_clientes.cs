/*
 * Maps one customer record for Entity Framework. There is no Table attribute, so the table name
 * comes from Entity Framework conventions unless the context configures it. Rows are identified by
 * ID type plus ID number, and both the company and the identity column id_cliente sit outside that
 * key. Most numeric columns are nullable, while the Required strings and the plain int and double
 * columns must hold a value on every insert. Several dates are kept as fixed-length strings rather
 * than DateTime, so their format is not checked here.
 */
using System;

namespace Entidades.VelvaVan
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public partial class tbl_clientes
    {
        /// <summary>
        /// Required but not part of the key, so two companies cannot hold rows with the same ID
        /// type and number. RequiredAttribute also rejects an empty string by default.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string compania { get; set; }

        /// <summary>
        /// First half of the composite key: with Column Order 0 it comes before numero_idcliente in
        /// any key lookup.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(1)]
        public string tipo_idcliente { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_idcliente { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        [StringLength(70)]
        public string nombre_comercial { get; set; }

        /// <summary>
        /// Nullable short flags such as this one read back as null when the column has no value, so
        /// callers need a fallback before comparing them.
        /// </summary>
        public Nullable<short> tipo_cliente { get; set; }

        public Nullable<short> estatus { get; set; }

        public Nullable<short> excento_iva { get; set; }

        public Nullable<double> descuento { get; set; }

        public Nullable<short> retenedor_iva { get; set; }

        /// <summary>
        /// String dates in this class are limited to 10 characters and are not parsed, so any text
        /// of that length passes validation.
        /// </summary>
        [StringLength(10)]
        public string fecha_ingresocliente { get; set; }

        [StringLength(10)]
        public string codigo_vendedor { get; set; }

        [StringLength(2)]
        public string industria_cliente { get; set; }

        public Nullable<double> cupo_credito { get; set; }

        public Nullable<double> saldo_actual { get; set; }

        public Nullable<double> valor_ultimopago { get; set; }

        [StringLength(10)]
        public string fecha_ultimopago { get; set; }

        public Nullable<double> valor_ultimacompra { get; set; }

        [StringLength(10)]
        public string fecha_ultimacompra { get; set; }

        /// <summary>
        /// compras_aacumuladas, compras_macumuladas and compras_acumuladas are three separate
        /// nullable columns, and writing one does not update the others.
        /// </summary>
        public Nullable<double> compras_aacumuladas { get; set; }

        public Nullable<double> credito_afavor { get; set; }

        public Nullable<double> compras_macumuladas { get; set; }

        public Nullable<short> listaprecio { get; set; }

        [StringLength(1)]
        public string clase_cliente { get; set; }

        [StringLength(50)]
        public string cuenta_cliente { get; set; }

        public Nullable<short> plazo_credito { get; set; }

        [StringLength(255)]
        public string comentario { get; set; }

        [StringLength(3)]
        public string ciudad { get; set; }

        [StringLength(60)]
        public string contacto { get; set; }

        [StringLength(2)]
        public string zona { get; set; }

        [StringLength(255)]
        public string ref_comerciales { get; set; }

        [StringLength(255)]
        public string ref_bancarias { get; set; }

        [StringLength(255)]
        public string ref_tarjetascreditos { get; set; }

        public Nullable<short> chq_protestados { get; set; }

        [StringLength(10)]
        public string fecha_ultimoprotesto { get; set; }

        [StringLength(1)]
        public string region { get; set; }

        /// <summary>
        /// Required and capped at 20 characters like numero_idcliente, but not part of the key, so
        /// this mapping does not enforce its uniqueness.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string alterkey { get; set; }

        public Nullable<double> compras_acumuladas { get; set; }

        public Nullable<double> saldo_inicial { get; set; }

        public Nullable<short> dia_corte { get; set; }

        [StringLength(1)]
        public string escliente { get; set; }

        [StringLength(1)]
        public string esproveedor { get; set; }

        [StringLength(1)]
        public string tipo_idgrupo { get; set; }

        [StringLength(15)]
        public string numeroid_grupo { get; set; }

        [StringLength(1)]
        public string esgrupo { get; set; }

        [StringLength(100)]
        public string email { get; set; }

        [StringLength(100)]
        public string website { get; set; }

        [StringLength(2)]
        public string pais { get; set; }

        /// <summary>
        /// The database assigns this value on insert, and Entity Framework reads it back after
        /// SaveChanges; a value set before then is not sent. Because it is not the key, the row is
        /// still found by ID type and number.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_cliente { get; set; }

        [StringLength(1)]
        public string contribuyente_especial { get; set; }

        [StringLength(15)]
        public string acuerdo_sri { get; set; }

        /// <summary>
        /// Only 8 characters, two fewer than the other string dates, so a 10-character date text
        /// fails validation here.
        /// </summary>
        [StringLength(8)]
        public string fecha_caducidad { get; set; }

        /// <summary>
        /// This and the following Required one-character flags must be non-empty on insert, or
        /// Entity Framework validation fails.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Control_Cupo { get; set; }

        [Required]
        [StringLength(1)]
        public string esempleado { get; set; }

        /// <summary>
        /// Required even though fechaVigenciaConsep is nullable, so a customer without that license
        /// still needs some non-empty text here.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string licenciaCompraVentaConsep { get; set; }

        /// <summary>
        /// Unlike the string-typed dates above, DateTime columns like this are nullable, so null
        /// rather than an empty string marks a missing value.
        /// </summary>
        public Nullable<System.DateTime> fechaVigenciaConsep { get; set; }

        [Required]
        [StringLength(1)]
        public string Valida_cupo_corporativo { get; set; }

        [Required]
        [StringLength(1)]
        public string EsMedico { get; set; }

        [Required]
        [StringLength(100)]
        public string especialidad { get; set; }

        [StringLength(100)]
        public string Actividad_cliente { get; set; }

        [StringLength(100)]
        public string Nombre_Gerente_Regional { get; set; }

        [StringLength(100)]
        public string Mail_Gerente_Regional { get; set; }

        [StringLength(100)]
        public string Mail_Vendedor { get; set; }

        public Nullable<int> Tipo_Pago { get; set; }

        public Nullable<int> Origen_Venta { get; set; }

        public Nullable<int> Ejecutivo_Cuenta { get; set; }

        public Nullable<int> Categoria_Cliente { get; set; }

        public Nullable<System.DateTime> Fecha_Solicitud_Ingreso_Cliente { get; set; }

        [StringLength(100)]
        public string mail_ejecutivo { get; set; }

        [StringLength(20)]
        public string usuario_creacion { get; set; }

        [StringLength(20)]
        public string usuario_modificacion { get; set; }

        public Nullable<System.DateTime> fecha_creacion { get; set; }

        public Nullable<System.DateTime> fecha_modificacion { get; set; }

        public Nullable<int> id_cobrador_cliente { get; set; }

        [StringLength(1)]
        public string descuentos_visibles { get; set; }

        [StringLength(1)]
        public string id_calificacion { get; set; }

        public Nullable<int> id_modalidad_pago { get; set; }

        public Nullable<int> id_termino_pago { get; set; }

        [StringLength(40)]
        public string ultimo_vendedor { get; set; }

        [StringLength(1)]
        public string imprimir_pvp_factura { get; set; }

        [StringLength(100)]
        public string observacion_factura { get; set; }

        [StringLength(1)]
        public string excluir_restriccion_distribucion { get; set; }

        public Nullable<short> tiene_bonificacion { get; set; }

        [StringLength(2)]
        public string convertibildad { get; set; }

        public Nullable<short> siempre_convertibilidad { get; set; }

        public Nullable<int> descuento_convertibilidad { get; set; }

        public Nullable<short> descuento_especial { get; set; }

        public Nullable<short> bonificacion_descuentoespecial { get; set; }

        /// <summary>
        /// The only decimal column, mapped to the SQL Server money type, which keeps four decimal
        /// places.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> venta_minima_pedido { get; set; }

        public Nullable<short> codigo_categoria { get; set; }

        public Nullable<short> excento_restriccion { get; set; }

        public Nullable<short> descuento_condicional { get; set; }

        public Nullable<short> com_romperC { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        /// <summary>
        /// Non-nullable int and double columns such as this default to 0 in a new instance, so an
        /// unset value is saved as 0, not null.
        /// </summary>
        public int extension_dias_cartera { get; set; }

        public double valor_maximo_vencimiento { get; set; }

        /// <summary>
        /// Required, so a new customer needs non-empty text here and in estado_cartera even when
        /// there is nothing to note.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string observacion_cartera { get; set; }

        [Required]
        [StringLength(20)]
        public string estado_cartera { get; set; }

        public int plazo_credito_relacionados { get; set; }

        [StringLength(100)]
        public string email_retenciones { get; set; }

        [StringLength(50)]
        public string cli_logica_convenios { get; set; }

        public Nullable<System.DateTime> cli_fecha_nacimiento { get; set; }

        [StringLength(1)]
        public string cli_sexo { get; set; }

        public Nullable<int> cli_dia_corte_efectivo { get; set; }

        public Nullable<int> cve_id_estado_validacion { get; set; }

        [StringLength(5)]
        public string cli_id_lugar_referencia { get; set; }

        [StringLength(1)]
        public string cli_consentimiento { get; set; }

        /// <summary>
        /// cli_estado_civil, cli_parroquia, cli_origen_ingresos, cli_tabla_comisiones and both
        /// cli_fecha_corte flags are Required, so each needs non-empty text on every insert.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string cli_estado_civil { get; set; }

        [Required]
        [StringLength(4)]
        public string cli_parroquia { get; set; }

        [Required]
        [StringLength(3)]
        public string cli_origen_ingresos { get; set; }

        [StringLength(1)]
        public string cli_maneja_subgrupos { get; set; }

        [StringLength(3)]
        public string cli_subgrupo { get; set; }

        [Required]
        [StringLength(2)]
        public string cli_tabla_comisiones { get; set; }

        /// <summary>
        /// Despite the fecha in its name, this column holds a single character, not a date.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string cli_fecha_corte_credito_corriente { get; set; }

        [Required]
        [StringLength(1)]
        public string cli_fecha_corte_credito_diferido { get; set; }

        [StringLength(250)]
        public string cli_comentario_general { get; set; }

        [Required]
        [StringLength(2)]
        public string cli_parte_relacionada { get; set; }
    }
}
