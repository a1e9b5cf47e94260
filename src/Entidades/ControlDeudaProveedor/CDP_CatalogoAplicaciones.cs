/*
 * Entity mapping for a catalogue of applications, keyed by a short string code and linked
 * one-to-many to CDP_DeudasProveedores rows through a navigation collection. Data annotations set
 * which columns are required and their maximum lengths. Several flags are stored as one- or
 * three-character strings. The later options are nullable booleans, so null is a third state
 * distinct from false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_CatalogoAplicaciones
    {
    #region Propiedades
    /// <summary>
    /// The string code is the primary key, not the integer ctapp_id_aplicacion, and it is limited
    /// to 10 characters.
    /// </summary>
    [Key, StringLength(10)]
    public string ctapp_codigo { get; set; }
    public int ctapp_id_aplicacion { get; set; }
    [Required, StringLength(250)]
    public string ctapp_nombre { get; set; }
    [Required, StringLength(3)]
    public string ctapp_tipo_ingreso { get; set; }
    public int ctapp_tiempo_vencimiento { get; set; }
    [Required, StringLength(3)]
    public string ctapp_estado { get; set; }
    [Required, StringLength(50)]
    public string ctapp_color { get; set; }
    [Required, StringLength(3)]
    public string ctapp_tiene_detalle { get; set; }
    [Required, StringLength(25)]
    public string ctapp_usuario { get; set; }
    public DateTime ctapp_fecha_modificacion { get; set; }
    [StringLength(1)]
    public string ctapp_digitalizar_deuda { get; set; }
    [StringLength(1)]
    public string ctapp_digitalizar_doci { get; set; }
    [StringLength(1)]
    public string ctapp_digitalizar_inversion { get; set; }
		[StringLength(1)]
		public string ctapp_inversion { get; set; }
		public Nullable<bool> ctapp_fecha_cobro_desde { get; set; }
		public Nullable<bool> ctapp_fecha_cobro_hasta { get; set; }
		public Nullable<bool> ctapp_respaldo_promocion { get; set; }
    public Nullable<bool> ctapp_codigo_promocion { get; set; }
    public Nullable<bool> ctapp_periodo_pago { get; set; }
    public Nullable<bool> ctapp_periodo_negociacion { get; set; }
    public Nullable<bool> ctapp_numero_convenio { get; set; }
    #endregion
    public virtual ICollection<CDP_DeudasProveedores> CDP_DeudasProveedores { get; set; }
        
        /// <summary>
        /// Starting with an empty HashSet lets callers add related debts to a newly constructed
        /// instance without first checking for null.
        /// </summary>
        public CDP_CatalogoAplicaciones(){
    this.CDP_DeudasProveedores = new HashSet<CDP_DeudasProveedores>();
    }
    }
}
