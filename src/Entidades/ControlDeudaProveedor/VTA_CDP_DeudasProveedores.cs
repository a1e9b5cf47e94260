/*
 * Maps one row of supplier debt data for Entity Framework through Data Annotations alone; the
 * class has no behaviour. Each row joins the debt's own fields with its debt type and subtype,
 * supplier, lab, buyer, amounts, document flags, negotiation and collection periods, and payment
 * form. Thirteen properties marked [Key] form a composite key whose positions run from 0 to 12 by
 * Column(Order). StringLength limits both validation and the mapped column length.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_DeudasProveedores
    {
        /// <summary>
        /// Column(TypeName = "date") keeps only the calendar day, so any time of day on the
        /// DateTime is dropped. The same holds for the negotiation dates further down.
        /// dpr_fecha_cobro_desde and dpr_fecha_cobro_hasta have no TypeName and keep the default
        /// date-time mapping.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> dpr_fecha_deuda { get; set; }

        /// <summary>
        /// The composite key starts here. Each Column(Order) value gives the property's position in
        /// the key, so renumbering or moving a [Key] changes the key layout EF builds.
        /// </summary>
        [StringLength(50)]
        [Key]
        [Column(Order = 0)]
        public string dpr_codigo_registro { get; set; }

        [StringLength(450)]
        [Key]
        [Column(Order = 1)]
        public string dpr_nombre_deuda { get; set; }

        [StringLength(250)]
        [Key]
        [Column(Order = 2)]
        public string ctapp_nombre { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 3)]
        public string ctapp_codigo { get; set; }

        /// <summary>
        /// Unlike its neighbours, subtipo_nombre has no StringLength, so no length is validated or
        /// set for it. The same is true of cpa_forma_pago, dpr_visible_portal and
        /// dpr_plan_actividades at the end.
        /// </summary>
        public string subtipo_nombre { get; set; }

        [StringLength(100)]
        [Key]
        [Column(Order = 4)]
        public string subtipo_codigo { get; set; }

        [StringLength(15)]
        [Key]
        [Column(Order = 5)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(70)]
        public string nombre_proveedor { get; set; }

        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 6)]
        public string idlaboratorio { get; set; }

        [StringLength(40)]
        public string laboratorio { get; set; }

        [StringLength(20)]
        public string usuario_laboratorio { get; set; }

        [StringLength(111)]
        public string comprador { get; set; }

        [StringLength(15)]
        public string idcomprador { get; set; }

        public Nullable<int> ctapp_tiempo_vencimiento { get; set; }

        /// <summary>
        /// Both dpr_total_deuda and dpr_saldo are key parts. Two rows that differ only in amount or
        /// balance are therefore distinct entities, and a new balance means a different key rather
        /// than an update of the same entity.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public decimal dpr_total_deuda { get; set; }

        public Nullable<decimal> dpr_total_deuda_cambio_deudor { get; set; }

        [StringLength(50)]
        public string dpr_codigo_registro_origen { get; set; }

        [Key]
        [Column(Order = 8)]
        public decimal dpr_saldo { get; set; }

        [StringLength(25)]
        [Key]
        [Column(Order = 9)]
        public string dpr_estado_deuda { get; set; }

        [StringLength(25)]
        [Key]
        [Column(Order = 10)]
        public string dpr_usuario { get; set; }

        [StringLength(2)]
        [Key]
        [Column(Order = 11)]
        public string dpr_visible { get; set; }

        public Nullable<decimal> dpr_valor_pendiente { get; set; }

        public Nullable<decimal> saldo_real { get; set; }

        [StringLength(30)]
        public string dpr_codigo_doc { get; set; }

        [StringLength(1)]
        public string dpr_digitalizado { get; set; }

        [StringLength(1)]
        public string dpr_envia_doc { get; set; }

        public Nullable<decimal> dpr_valor_pagado { get; set; }

        [StringLength(30)]
        public string dpr_origen_deuda { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> dpr_negociacion_desde { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> dpr_negociacion_hasta { get; set; }

        public Nullable<long> dpr_plan_mercadeo { get; set; }

        [StringLength(10)]
        public string dpr_auspicio { get; set; }

        public Nullable<long> dpr_promocion { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 12)]
        public string dpr_tipo_ingreso { get; set; }

        /// <summary>
        /// No range is enforced on the year or the month; any int, or null, is accepted.
        /// </summary>
        public Nullable<int> dpr_anio_gestion { get; set; }

        public Nullable<int> dpr_mes_gestion { get; set; }

        [StringLength(4000)]
        public string dpr_mes_nombre_gestion { get; set; }

        public Nullable<int> dpr_id_convenio { get; set; }

        [StringLength(20)]
        public string periodo_efe_in { get; set; }

        [StringLength(20)]
        public string periodo_efe_out { get; set; }

        public Nullable<long> arc_archivo_id { get; set; }

        [StringLength(1)]
        public string dpr_es_promocion { get; set; }

        public Nullable<System.DateTime> dpr_fecha_cobro_desde { get; set; }

        public Nullable<System.DateTime> dpr_fecha_cobro_hasta { get; set; }

        /// <summary>
        /// fpa_codigo is the only non-key numeric field here that is not nullable, so a row with no
        /// value for it cannot be materialised.
        /// </summary>
        public int fpa_codigo { get; set; }

        public string cpa_forma_pago { get; set; }

        public string dpr_visible_portal { get; set; }

        public string dpr_plan_actividades { get; set; }
    }
}
