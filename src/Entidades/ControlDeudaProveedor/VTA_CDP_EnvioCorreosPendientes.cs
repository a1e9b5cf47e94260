/*
 * Maps a pending e-mail send entry that links a debt's code, name, supplier, class, total and
 * balance to a promotion's dates, load window, CRM name and send flags. Only pro_fecha_inicio and
 * pro_cobro_parcial form the key. Rows sharing both values count as the same entity, and a
 * tracking query returns one instance for them.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_EnvioCorreosPendientes
    {
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }

        [StringLength(50)]
        public string cpf_num_promo_napse { get; set; }

        [StringLength(500)]
        public string dpr_nombre_deuda { get; set; }

        [Key]
        [Column(Order = 0)]
        public System.DateTime pro_fecha_inicio { get; set; }

        public Nullable<System.DateTime> pro_fecha_fin { get; set; }

        public Nullable<System.DateTime> pro_fecha_carga_incio { get; set; }

        public Nullable<System.DateTime> pro_fecha_carga_fin { get; set; }

        [StringLength(2)]
        [Key]
        [Column(Order = 1)]
        public string pro_cobro_parcial { get; set; }

        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(10)]
        public string dpr_clase { get; set; }

        public Nullable<decimal> dpr_total_deuda { get; set; }

        public Nullable<decimal> dpr_saldo { get; set; }

        [StringLength(1)]
        public string cpf_enviar { get; set; }

        [StringLength(25)]
        public string cpf_estado { get; set; }

        [StringLength(500)]
        public string pro_nombre_crm { get; set; }

        [StringLength(50)]
        public string cpf_sistema { get; set; }

        /// <summary>
        /// es_promocion is a non-nullable bool, so a null from the source cannot be materialised.
        /// cpf_enviar, by contrast, holds a one-character flag as a string.
        /// </summary>
        public bool es_promocion { get; set; }
    }
}
