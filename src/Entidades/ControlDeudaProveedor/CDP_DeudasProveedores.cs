/*
 * Defines an Entity Framework entity identified by a three-part key (registration code, provider
 * id and class), with navigations to a stored file, a catalog entry and a set of CDP_Kardex rows.
 * The data annotations shape both the columns and validation: Key with Column Order builds the
 * composite key, Required marks non-nullable text and StringLength caps text length. Value-type
 * fields such as the total and the balance are never null. They default to zero or
 * DateTime.MinValue when unset, while the Nullable properties map to nullable columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DeudasProveedores
    {
        /// <summary>
        /// Starting with an empty HashSet lets callers add CDP_Kardex rows to a new instance
        /// without a null check.
        /// </summary>
        public CDP_DeudasProveedores()
        {
            this.CDP_Kardex = new HashSet<CDP_Kardex>();
        }
    
        /// <summary>
        /// Column Order fixes the key sequence as 0 code, 1 provider, 2 class, so key values passed
        /// by position, as to a Find call, must follow this order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(10)]
        public string dpr_clase { get; set; }

        [Required]
        [StringLength(10)]
        public string ctapp_codigo { get; set; }

        [StringLength(100)]
        public string dpr_codigo_subtipo { get; set; }
        public System.DateTime dpr_fecha_deuda { get; set; }

        [Required]
        [StringLength(450)]
        public string dpr_nombre_deuda { get; set; }
        public decimal dpr_total_deuda { get; set; }
        public decimal dpr_saldo { get; set; }

        [Required]
        [StringLength(25)]
        public string dpr_estado_deuda { get; set; }

        [Required]
        [StringLength(25)]
        public string dpr_usuario { get; set; }
        public System.DateTime dpr_fecha_modificacion { get; set; }
        /// <summary>
        /// Mapped to the database text type, so this field has no StringLength cap.
        /// </summary>
        [Column(TypeName = "text")]
        public string dpr_observacion { get; set; }

        [StringLength(10)]
        public string dpr_visible { get; set; }
        public Nullable<decimal> dpr_valor_pendiente { get; set; }
        public Nullable<decimal> dpr_valor_pagado { get; set; }
        public Nullable<int> dpr_periodo_pago { get; set; }
        public Nullable<System.DateTime> dpr_a_partir_de { get; set; }

        [StringLength(1)]
        public string dpr_digitalizado { get; set; }

        [StringLength(1)]
        public string dpr_envia_doc { get; set; }

        [StringLength(30)]
        public string dpr_codigo_doc { get; set; }

        [StringLength(20)]
        public string dpr_clase_usuario { get; set; }

        [StringLength(15)]
        public string dpr_id_comprador_principal { get; set; }

        [StringLength(1)]
        public string dpr_estado { get; set; }

        [StringLength(500)]
        public string dpr_estado_observacion { get; set; }

        [StringLength(1)]
        public string dpr_cambio_deudor { get; set; }

        [StringLength(1)]
        public string dpr_tipo_ingreso { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> dpr_negociacion_desde { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> dpr_negociacion_hasta { get; set; }

        [StringLength(15)]
        public string dpr_origen_deuda { get; set; }

        [StringLength(25)]
        public string dpr_usuario_modificacion { get; set; }
        public Nullable<decimal> dpr_total_cambio_deudor { get; set; }

        /// <summary>
        /// These three origin fields share the key parts' lengths of 50, 15 and 10, so together
        /// they can hold the key of another row of this entity.
        /// </summary>
        [StringLength(50)]
        public string dpr_codigo_registro_origen { get; set; }

        [StringLength(15)]
        public string dpr_id_proveedor_origen { get; set; }

        [StringLength(10)]
        public string dpr_clase_origen { get; set; }
        public Nullable<long> dpr_plan_mercadeo { get; set; }

        [StringLength(10)]
        public string dpr_auspicio { get; set; }
        public Nullable<long> dpr_promocion { get; set; }
        public Nullable<int> dpr_anio_gestion { get; set; }
        public Nullable<int> dpr_id_convenio { get; set; }
        public Nullable<int> dpr_mes_gestion { get; set; }

        [StringLength(1)]
        public string dpr_es_portal { get; set; }
        /// <summary>
        /// Same type as the tbl_Archivo.arc_archivo_id key, and nullable, so it may be left empty.
        /// </summary>
        public Nullable<long> arc_archivo_id { get; set; }

        [StringLength(1)]
        public string dpr_es_promocion { get; set; }
        /// <summary>
        /// No StringLength, so no length limit is declared for this column, unlike the neighbouring
        /// text fields.
        /// </summary>
        public string dpr_forma_pago { get; set; }
        public Nullable<System.DateTime> dpr_fecha_cobro_desde { get; set; }
        public Nullable<System.DateTime> dpr_fecha_cobro_hasta { get; set; }
        public Nullable<int> fpa_codigo { get; set; }

        [StringLength(1)]
        public string dpr_visible_portal { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework lazy-loading proxies load the related file, catalog
        /// entry and CDP_Kardex rows on first access when proxies are enabled.
        /// </summary>
        public virtual tbl_Archivo tbl_Archivo { get; set; }
        public virtual CDP_CatalogoAplicaciones CDP_CatalogoAplicaciones { get; set; }
        public virtual ICollection<CDP_Kardex> CDP_Kardex { get; set; }
    }
}
