/*
 * Maps a supplier record keyed by identification type and number, carrying names, credit and
 * purchase totals, tax and payment settings, and location codes. Several dates are kept as
 * fixed-length strings rather than DateTime values, so no parsing or range check happens here.
 * Many code fields are Required, so validation rejects a supplier missing any of them. The record
 * links to one tbl_clientes instance and owns two child collections, authorization ranges and
 * buyer assignments, which the constructor starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_proveedores
    {
        /// <summary>
        /// Starting both collections as empty HashSets lets code add children to a new supplier
        /// without a null check, and the set ignores adding the same instance twice.
        /// </summary>
        public tbl_proveedores()
        {
            this.tbl_proveedores_Rangos_Autorizacion = new HashSet<tbl_proveedores_Rangos_Autorizacion>();
            this.tbl_proveedores_compradores = new HashSet<tbl_proveedores_compradores>();
        }

        /// <summary>
        /// This is key part 0, and together with numero_idproveedor as part 1 it identifies the
        /// supplier, so the same number under two types is two suppliers.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [StringLength(70)]
        public string nombre_razon { get; set; }

        [StringLength(70)]
        public string nombre_comercial { get; set; }

        public Nullable<short> tipo_proveedor { get; set; }

        public Nullable<short> estatus { get; set; }

        /// <summary>
        /// Stored as text of at most 10 characters, as are the last payment and purchase dates,
        /// while fecha_caducidad allows only 8.
        /// </summary>
        [StringLength(10)]
        public string fecha_ingresoproveedor { get; set; }

        [StringLength(2)]
        public string industria_proveedor { get; set; }

        public Nullable<double> cupo_credito { get; set; }

        public Nullable<double> saldo_actual { get; set; }

        public Nullable<double> valor_ultimopago { get; set; }

        [StringLength(10)]
        public string fecha_ultimopago { get; set; }

        public Nullable<double> valor_ultimacompra { get; set; }

        [StringLength(10)]
        public string fecha_ultimacompra { get; set; }

        public Nullable<double> compras_aacumuladas { get; set; }

        public Nullable<double> compras_macumuladas { get; set; }

        [StringLength(255)]
        public string comentario { get; set; }

        [StringLength(1)]
        public string clase_proveedor { get; set; }

        [StringLength(50)]
        public string cuenta_proveedor { get; set; }

        [StringLength(3)]
        public string ciudad { get; set; }

        [StringLength(60)]
        public string contacto { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings during
        /// validation, in addition to the length cap.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string alterkey { get; set; }

        public Nullable<double> compras_acumuladas { get; set; }

        [Required]
        [StringLength(2)]
        public string pais { get; set; }

        [Required]
        [StringLength(2)]
        public string zona { get; set; }

        [Required]
        [StringLength(1)]
        public string maneja_financiacion { get; set; }

        [Required]
        [StringLength(1)]
        public string maneja_anticipo { get; set; }

        [Required]
        [StringLength(1)]
        public string crea_cuentacontable { get; set; }

        [StringLength(1)]
        public string contribuyente_especial { get; set; }

        [StringLength(15)]
        public string acuerdo_sri { get; set; }

        [StringLength(8)]
        public string fecha_caducidad { get; set; }

        [Required]
        [StringLength(60)]
        public string beneficiario_pago { get; set; }

        /// <summary>
        /// Unlike the Nullable counters above, these value fields cannot hold null and read as 0
        /// when never set.
        /// </summary>
        public int plazo_credito { get; set; }

        public short excento_iva { get; set; }

        public short convertibilidad { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        public int grupo_pertenece { get; set; }

        [Required]
        [StringLength(1)]
        public string Retiene_fuente { get; set; }

        [Required]
        [StringLength(20)]
        public string prov_relacionado { get; set; }

        [Required]
        [StringLength(5)]
        public string prov_forma_pago { get; set; }

        [Required]
        [StringLength(2)]
        public string prov_origen { get; set; }

        [Required]
        [StringLength(5)]
        public string prov_origen_pais { get; set; }

        [Required]
        [StringLength(1)]
        public string prov_doble_tributacion { get; set; }

        [Required]
        [StringLength(1)]
        public string prov_norma_legal { get; set; }

        [Required]
        [StringLength(2)]
        public string prov_forma_pago_tesoreria { get; set; }

        [Required]
        [StringLength(2)]
        public string prov_regimen_fiscal_preferente { get; set; }

        [StringLength(2)]
        public string pro_estado_cuarentena { get; set; }

        [StringLength(50)]
        public string prov_bodegaliberacion { get; set; }

        public Nullable<bool> prov_pago_tarjeta { get; set; }

        public Nullable<bool> prov_exportador_habitual { get; set; }

        public Nullable<bool> prov_sin_fines_lucro { get; set; }

        public Nullable<bool> prov_microempresa { get; set; }

        /// <summary>
        /// Declared virtual so the mapper can override it with a lazily loading proxy.
        /// </summary>
        public virtual tbl_clientes tbl_clientes { get; set; }

        /// <summary>
        /// The mapper fills this with related authorization ranges, and each child points back
        /// through its own tbl_proveedores property.
        /// </summary>
        public virtual ICollection<tbl_proveedores_Rangos_Autorizacion> tbl_proveedores_Rangos_Autorizacion { get; set; }
        public virtual ICollection<tbl_proveedores_compradores> tbl_proveedores_compradores { get; set; }
    }
}
