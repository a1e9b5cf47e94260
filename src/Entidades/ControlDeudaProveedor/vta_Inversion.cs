/*
 * Maps the table named cdp.vta_Inversion, a record with registration date, code and name, debt
 * type, supplier, lab, buyer, total, user, document fields and negotiation period. It follows the
 * shape of VTA_CDP_DeudasProveedores but uses inv_ prefixes, has no balance or payment fields, and
 * has eight key parts, Order 0 to 7.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("cdp.vta_Inversion")]
    public class vta_Inversion
    {
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inv_fecha_registro { get; set; }

        [StringLength(50)]
        [Key]
        [Column(Order = 0)]
        public string inv_codigo_registro { get; set; }

        [StringLength(450)]
        [Key]
        [Column(Order = 1)]
        public string inv_nombre { get; set; }

        [StringLength(250)]
        [Key]
        [Column(Order = 2)]
        public string ctapp_nombre { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 3)]
        public string ctapp_codigo { get; set; }

        /// <summary>
        /// inv_id_proveedor allows 50 characters, where dpr_id_proveedor in the debt class allows
        /// 15. A value copied from here to there can exceed the shorter limit.
        /// </summary>
        [StringLength(50)]
        [Key]
        [Column(Order = 4)]
        public string inv_id_proveedor { get; set; }

        [StringLength(70)]
        public string nombre_proveedor { get; set; }

        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 5)]
        public string idlaboratorio { get; set; }

        [StringLength(40)]
        public string laboratorio { get; set; }

        [StringLength(20)]
        public string usuario_laboratorio { get; set; }

        [StringLength(111)]
        public string comprador { get; set; }

        [StringLength(15)]
        public string idcomprador { get; set; }

        /// <summary>
        /// The total, inv_total, is a key part, so a record with a changed total is a different
        /// entity.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public decimal inv_total { get; set; }

        [StringLength(50)]
        [Key]
        [Column(Order = 7)]
        public string inv_usuario { get; set; }

        /// <summary>
        /// inv_digitalizado and inv_envia_doc allow 50 characters, where their counterparts in the
        /// debt class allow one.
        /// </summary>
        [StringLength(50)]
        public string inv_digitalizado { get; set; }

        [StringLength(50)]
        public string inv_codigo_doc { get; set; }

        [StringLength(50)]
        public string inv_envia_doc { get; set; }

        /// <summary>
        /// This field keeps the dpr_ prefix of the debt class rather than inv_, so its mapped
        /// column name is dpr_origen_deuda.
        /// </summary>
        [StringLength(30)]
        public string dpr_origen_deuda { get; set; }

        /// <summary>
        /// Like the registration date, both negotiation dates map to the SQL date type and keep no
        /// time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inv_negociacion_desde { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inv_negociacion_hasta { get; set; }
    }
}
