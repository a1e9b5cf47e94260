/*
 * Maps one article row per company for an object-relational mapper. Key with Column(Order) builds
 * a composite primary key of Compania then codigo, Required marks strings that may not be null or
 * empty, and StringLength caps each text column. The class holds no logic: callers read and set
 * properties, and the checks run only when the annotations are validated. Nullable numeric and
 * date members can hold no value, while plain value types always hold one, such as zero or the
 * default date, even if never set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    using System;
    
    /// <summary>
    /// Many single-character string members act as flag columns. Only their length is enforced, not
    /// a set of allowed values, so any one-character string passes validation.
    /// </summary>
    public class tbl_articulos
    {
        /// <summary>
        /// Required with StringLength(1) accepts exactly one character. Null and, under the default
        /// RequiredAttribute settings, an empty string are rejected, and two characters exceed the
        /// limit.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string actualizado_POS { get; set; }

        [StringLength(10)]
        public string alterkey { get; set; }

        [StringLength(1)]
        public string art_lote { get; set; }

        [StringLength(1)]
        public string art_medicina_especialidad { get; set; }

        [StringLength(1)]
        public string art_tipo_deducible { get; set; }

        /// <summary>
        /// Quantities and costs use nullable double, so a row may store no value and callers doing
        /// arithmetic on them must handle null. Double also cannot hold exact decimal fractions,
        /// unlike the decimal members PPP, PVF and PVP.
        /// </summary>
        public Nullable<double> cantidad_comprometida { get; set; }

        [StringLength(1)]
        public string categoria { get; set; }

        [StringLength(10)]
        public string clase { get; set; }

        /// <summary>
        /// Plain int members such as cod_nivel are never null, so a new instance that never sets
        /// them carries 0.
        /// </summary>
        public int cod_nivel { get; set; }

        /// <summary>
        /// codigo alone need not be unique, since only the pair Compania plus codigo identifies a
        /// row. For example, codigo A1 under company 001 and codigo A1 under company 002 are two
        /// distinct articles.
        /// </summary>
        [StringLength(15)]
        [Column(Order = 1)]
        [Key]
        public string codigo { get; set; }

        [StringLength(30)]
        public string codigo_barra { get; set; }

        public short COM_CONVERTIBILIDAD { get; set; }

        public Nullable<float> comision { get; set; }

        /// <summary>
        /// Order 0 puts Compania first in the composite key even though it is declared after
        /// codigo. The key order comes from the Column attribute, not from declaration order.
        /// </summary>
        [StringLength(3)]
        [Column(Order = 0)]
        [Key]
        public string Compania { get; set; }

        public int concentracion { get; set; }

        [Required]
        [StringLength(1)]
        public string ControlNumeroParte { get; set; }

        public Nullable<double> costo { get; set; }

        public Nullable<double> costo_anterior { get; set; }

        public Nullable<double> costo_inicial { get; set; }

        [StringLength(50)]
        public string cuenta_costo { get; set; }

        [StringLength(50)]
        public string cuenta_descuento { get; set; }

        [StringLength(50)]
        public string cuenta_devolucion { get; set; }

        [StringLength(50)]
        public string cuenta_importacion { get; set; }

        [StringLength(50)]
        public string cuenta_inventario { get; set; }

        [StringLength(50)]
        public string cuenta_venta { get; set; }

        [StringLength(60)]
        public string descripcion { get; set; }

        [StringLength(60)]
        public string descripcion_compra { get; set; }

        public Nullable<double> descuento { get; set; }

        public Nullable<short> diasreposicion { get; set; }

        public int empaque { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        [Required]
        [StringLength(1)]
        public string es_generico { get; set; }

        [StringLength(1)]
        public string es_kit { get; set; }

        [Required]
        [StringLength(1)]
        public string es_medicina { get; set; }

        [Required]
        [StringLength(2)]
        public string ES_MF { get; set; }

        [Required]
        [StringLength(1)]
        public string es_psicotropico { get; set; }

        /// <summary>
        /// ES_VIRTUAL, like RESTRINGIDO_DSCTOS and RESTRINGIDO_INVENTARIO, is required but allows
        /// up to 50 characters, so any value from 1 to 50 characters passes.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ES_VIRTUAL { get; set; }

        [Required]
        [StringLength(1)]
        public string EsActivoFijo { get; set; }

        public Nullable<double> existencias { get; set; }

        public int familia { get; set; }

        /// <summary>
        /// The smalldatetime column type stores minutes, not seconds, so seconds are rounded when
        /// saved. A value outside that type's range fails on write.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<System.DateTime> fecha_expiracion { get; set; }

        public Nullable<System.DateTime> fecha_ingreso { get; set; }

        /// <summary>
        /// FECHA_MOD_PRECIOS and fecha_modificacion are non-nullable, so an instance that never
        /// sets them holds DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FECHA_MOD_PRECIOS { get; set; }

        public System.DateTime fecha_modificacion { get; set; }

        /// <summary>
        /// fecha_reposicion and fecha_ultimaventa are kept as text of up to 10 characters, not as
        /// DateTime, so no parsing or range check happens here and callers convert them themselves.
        /// </summary>
        [StringLength(10)]
        public string fecha_reposicion { get; set; }

        [Column(TypeName = "smalldatetime")]
        public Nullable<System.DateTime> fecha_status { get; set; }

        [StringLength(10)]
        public string fecha_ultimaventa { get; set; }

        public Nullable<float> ice { get; set; }

        [Required]
        [StringLength(15)]
        public string id_generico { get; set; }

        public int idmarca { get; set; }

        [StringLength(15)]
        public string idultimoproveedor { get; set; }

        [StringLength(80)]
        public string image { get; set; }

        [StringLength(1)]
        public string impuesto_verde { get; set; }

        [StringLength(1)]
        public string IngresoPorRangos { get; set; }

        [Required]
        [StringLength(1)]
        public string IngresoPorRangos_Referencia { get; set; }

        public Nullable<double> inventario_anterior { get; set; }

        public Nullable<int> inventario_arranque { get; set; }

        public Nullable<int> inventario_fisico { get; set; }

        public Nullable<double> inventario_inicial { get; set; }

        public Nullable<short> iva { get; set; }

        [StringLength(1)]
        public string iva_cargacosto { get; set; }

        [StringLength(10)]
        public string linea { get; set; }

        [Required]
        [StringLength(1)]
        public string ManejaICE { get; set; }

        [Required]
        [StringLength(1)]
        public string ManejaListaPrecios { get; set; }

        [StringLength(10)]
        public string marca { get; set; }

        public Nullable<double> max_existencias { get; set; }

        public Nullable<double> min_existencias { get; set; }

        [StringLength(3)]
        public string moneda { get; set; }

        [Required]
        [StringLength(150)]
        public string nombre_corto { get; set; }

        [Required]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        [StringLength(20)]
        public string numero_parte { get; set; }

        public int pareto { get; set; }

        [StringLength(1)]
        public string pertenece_kit { get; set; }

        public Nullable<float> pesokilos { get; set; }

        /// <summary>
        /// PPP, PVF and PVP are decimal while precio is a nullable double. Combining them in C#
        /// needs an explicit cast, because neither type converts implicitly to the other.
        /// </summary>
        public decimal PPP { get; set; }

        public Nullable<double> precio { get; set; }

        [StringLength(1)]
        public string PrecioVariable { get; set; }

        public int presentacion { get; set; }

        [Required]
        [StringLength(10)]
        public string principio_activo { get; set; }

        [Required]
        [StringLength(1)]
        public string ProductoCompuesto { get; set; }

        [StringLength(1)]
        public string productoimportacion { get; set; }

        [Required]
        [StringLength(3)]
        public string ProductoOficina { get; set; }

        public double PrUltCompSinDescBonif { get; set; }

        public decimal PVF { get; set; }

        public decimal PVP { get; set; }

        public Nullable<double> reordenar { get; set; }

        public Nullable<double> reservados { get; set; }

        [Required]
        [StringLength(1)]
        public string restringido_distribucion { get; set; }

        [Required]
        [StringLength(50)]
        public string RESTRINGIDO_DSCTOS { get; set; }

        [Required]
        [StringLength(50)]
        public string RESTRINGIDO_INVENTARIO { get; set; }

        [Required]
        [StringLength(1)]
        public string restringido_sucursal { get; set; }

        [Required]
        [StringLength(1)]
        public string restringido_traspasos { get; set; }

        [Required]
        [StringLength(2)]
        public string RESTRINGIDO_VENTA { get; set; }

        /// <summary>
        /// restringir_Sucursales holds up to 100 characters, and this class neither parses nor
        /// checks its format.
        /// </summary>
        [StringLength(100)]
        public string restringir_Sucursales { get; set; }

        [Required]
        [StringLength(40)]
        public string sku { get; set; }

        [StringLength(20)]
        public string status { get; set; }

        [Required]
        [StringLength(1)]
        public string tiene_bonificacion { get; set; }

        [Required]
        [StringLength(1)]
        public string tiene_convenio { get; set; }

        [StringLength(1)]
        public string TieneCodigoBarra { get; set; }

        [Required]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [StringLength(1)]
        public string tipoidultimoproveedor { get; set; }

        [StringLength(1)]
        public string tipoproducto { get; set; }

        [Required]
        [StringLength(1)]
        public string top_distribucion { get; set; }

        [Required]
        [StringLength(1)]
        public string top_farmacias { get; set; }

        [StringLength(10)]
        public string ubicacion { get; set; }

        public int unidad_distribucion { get; set; }

        [StringLength(50)]
        public string unidad_medida_empaque_proveedor { get; set; }

        public int unidad_POS { get; set; }

        public int unidad_proveedor { get; set; }

        [StringLength(50)]
        public string unidadmedida { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_ingreso { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_modificacion { get; set; }

        [Required]
        [StringLength(1)]
        public string vademecum { get; set; }

        public int valor_distribucion { get; set; }

        public int valor_POS { get; set; }

        public int valor_proveedor { get; set; }

        [StringLength(1)]
        public string VentaPorPeso { get; set; }

        /// <summary>
        /// Nothing in this class computes the three sales totals or keeps them consistent with one
        /// another.
        /// </summary>
        public Nullable<double> ventas_aanuales { get; set; }

        public Nullable<double> ventas_acumuladas { get; set; }

        public Nullable<double> ventas_amensuales { get; set; }
    }
}
