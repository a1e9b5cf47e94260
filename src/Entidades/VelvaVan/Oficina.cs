/*
 * Maps the Oficina table: one office row with its location codes, contact and supervisor data,
 * franchise ids, contract and tax-registration dates, and database connection fields. The row is
 * keyed by Compania, Sucursal and the column Oficina, in that order. Two navigation properties
 * link the office to one Sucursal entity and to a set of tbl_bodegas rows. Most text columns are
 * Required, so a new office must fill many fields before validation passes on save.
 */
namespace Entidades.VelvaVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Oficina")]
    public class Oficina
    {
        /// <summary>
        /// Creates the tbl_bodegas collection up front, so code can add bodegas to a new office
        /// without a null check. Entity Framework fills it when it loads existing rows.
        /// </summary>
        public Oficina()
        {
            this.tbl_bodegas = new HashSet<tbl_bodegas>();
        }
    
        /// <summary>
        /// Single-character Required strings like this one, es_franquicia and estado hold flags or
        /// states as text. They sit beside real bool columns such as ingresa_deposito_pv, so check
        /// each column's type before comparing.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string actualiza_tabla_saldo_cta { get; set; }
        [Required]
        [StringLength(1)]
        public string aplicaFPNC { get; set; }
        [Required]
        [StringLength(4)]
        public string canton { get; set; }
        [Required]
        [StringLength(3)]
        public string categorizacion { get; set; }
        /// <summary>
        /// ClaveBD, NombreBD, UsuarioBD and IP_Server are Required, so every office row must carry
        /// these database connection fields.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string ClaveBD { get; set; }
        [StringLength(100)]
        public string codigonovartis { get; set; }
        [Required]
        [StringLength(10)]
        public string color { get; set; }
        /// <summary>
        /// First part of the three-column composite key. Column(Order) sets each part's position:
        /// Compania (0), Sucursal (1), Oficina (2).
        /// </summary>
        [Key]
        [Column(Order=0)]
        [StringLength(3)]
        public string Compania { get; set; }
        [Required]
        [StringLength(100)]
        public string correo_electronico { get; set; }
        [Required]
        [StringLength(50)]
        public string correo_sup_operativo { get; set; }
        [Required]
        [StringLength(50)]
        public string correo_supervisor { get; set; }
        [StringLength(60)]
        public string Direccion1 { get; set; }
        [StringLength(60)]
        public string Direccion2 { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [Required]
        [StringLength(1)]
        public string es_franquicia { get; set; }
        [Required]
        [StringLength(3)]
        public string establecimiento_SRI { get; set; }
        [Required]
        [StringLength(1)]
        public string estado { get; set; }
        /// <summary>
        /// The opening and closing dates are nullable, so an office can exist without either one.
        /// The same holds for the ofi_ contract and RUC dates below.
        /// </summary>
        public Nullable<System.DateTime> fecha_apertura { get; set; }
        public Nullable<System.DateTime> fecha_cierre { get; set; }
        public bool ingresa_deposito_pv { get; set; }
        [Required]
        [StringLength(50)]
        public string IP_Server { get; set; }
        [StringLength(15)]
        public string Lista_Principal { get; set; }
        [StringLength(2)]
        public string Maneja1800 { get; set; }
        [StringLength(60)]
        public string Nombre { get; set; }
        [StringLength(200)]
        public string nombre_comercial { get; set; }
        [Required]
        [StringLength(60)]
        public string nombre_sup_operativo { get; set; }
        [Required]
        [StringLength(60)]
        public string nombre_supervisor { get; set; }
        [Required]
        [StringLength(50)]
        public string NombreBD { get; set; }
        [Required]
        [StringLength(20)]
        public string numero_id_sup_operativo { get; set; }
        [Required]
        [StringLength(20)]
        public string numero_id_supervisor { get; set; }
        [Required]
        [StringLength(20)]
        public string numero_idFranquiciado { get; set; }
        [Required]
        [StringLength(20)]
        public string numero_idFranquiciado_real { get; set; }
        public bool ofi_cierre_automatico { get; set; }
        [StringLength(5)]
        public string ofi_duracion_contrato { get; set; }
        public Nullable<System.DateTime> ofi_fecha_apertura_ruc { get; set; }
        public Nullable<System.DateTime> ofi_fecha_cierre_ruc { get; set; }
        public Nullable<System.DateTime> ofi_fecha_fin_contrato { get; set; }
        public Nullable<System.DateTime> ofi_fecha_inicio_contrato { get; set; }
        [StringLength(2)]
        public string ofi_fondo_rotativo { get; set; }
        [StringLength(50)]
        public string ofi_georeferenciacion { get; set; }
        /// <summary>
        /// Latitude and longitude are stored as strings of up to 20 characters, so callers must
        /// parse them before using them as numbers.
        /// </summary>
        [StringLength(20)]
        public string ofi_latitud { get; set; }
        [StringLength(20)]
        public string ofi_longitud { get; set; }
        [StringLength(50)]
        public string ofi_mail_franquiciado { get; set; }
        [StringLength(60)]
        public string ofi_nombre_contratante { get; set; }
        [StringLength(20)]
        public string ofi_numero_idbodega { get; set; }
        [StringLength(20)]
        public string ofi_numero_idFranquiciado2 { get; set; }
        [StringLength(100)]
        public string ofi_observaciones { get; set; }
        [StringLength(50)]
        public string ofi_permiso_funcionamiento { get; set; }
        [StringLength(150)]
        public string ofi_referencia_ubicacion { get; set; }
        /// <summary>
        /// Nullable int codes. The class attaches no meaning to their values.
        /// </summary>
        public Nullable<int> ofi_tipo_cierre { get; set; }
        [StringLength(15)]
        public string ofi_tipo_facturacion { get; set; }
        public Nullable<int> ofi_tipo_farmacia { get; set; }
        [StringLength(1)]
        public string ofi_tipo_idFranquiciado2 { get; set; }
        [Required]
        [StringLength(5)]
        public string ofi_tipo_oficina { get; set; }
        [StringLength(50)]
        public string ofi_traspasoA { get; set; }
        [StringLength(20)]
        public string ofi_usuario_ingreso { get; set; }
        public Nullable<decimal> ofi_valor_fondo { get; set; }
        /// <summary>
        /// C# does not allow a member named after its enclosing type, so the property is called
        /// Oficina1. Column maps it back to the column Oficina, the third key part.
        /// </summary>
        [Key]
        [Column("Oficina", Order=2)]
        [StringLength(5)]
        public string Oficina1 { get; set; }
        [StringLength(1)]
        public string PAF { get; set; }
        [Required]
        [StringLength(4)]
        public string pais { get; set; }
        [Required]
        [StringLength(4)]
        public string parroquia { get; set; }
        [Required]
        [StringLength(4)]
        public string provincia { get; set; }
        [Required]
        [StringLength(4)]
        public string region { get; set; }
        [StringLength(10)]
        public string servicio_tarjetas { get; set; }
        /// <summary>
        /// Second key part. The navigation property is called Sucursal1 because this name is
        /// already taken.
        /// </summary>
        [Key]
        [Column(Order=1)]
        [StringLength(3)]
        public string Sucursal { get; set; }
        /// <summary>
        /// Virtual navigation to the related Sucursal. No ForeignKey attribute here ties it to the
        /// Compania and Sucursal key columns.
        /// </summary>
        public virtual Sucursal Sucursal1 { get; set; }
        /// <summary>
        /// Virtual collection of the bodegas linked to this office. It is initialized in the
        /// constructor.
        /// </summary>
        public virtual ICollection<tbl_bodegas> tbl_bodegas { get; set; }
        [StringLength(20)]
        public string Telefono1 { get; set; }
        [StringLength(20)]
        public string Telefono2 { get; set; }
        [Required]
        [StringLength(2)]
        public string tipo_idFranquiciado { get; set; }
        [Required]
        [StringLength(1)]
        public string tipo_idFranquiciado_real { get; set; }
        [Required]
        [StringLength(60)]
        public string tipo_oficina { get; set; }
        [Required]
        [StringLength(20)]
        public string UsuarioBD { get; set; }
        [Required]
        [StringLength(4)]
        public string zona { get; set; }
    }
}
