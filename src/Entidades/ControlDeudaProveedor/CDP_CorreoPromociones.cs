/*
 * Entity for a promotion record tied to a provider debt entry by the same registro, proveedor and
 * clase identifiers used by the purchase detail entities. Apart from the long key, every column is
 * optional: dates and amounts are nullable, and string lengths are capped by StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_CorreoPromociones
    {
        #region Propiedades
        /// <summary>
        /// Single long key, which Entity Framework treats as database-generated by convention, so
        /// it is left unset on insert.
        /// </summary>
        [Key]
        public long cpf_id { get; set; }
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }
        [StringLength(10)]
        public string dpr_clase { get; set; }
        [StringLength(20)]
        public string cpf_clase_usuario { get; set; }
        [StringLength(50)]
        public string cpf_numeropromocion { get; set; }
        [StringLength(500)]
        public string cpf_nombre_promocion { get; set; }
        public DateTime? cpf_fechainicio { get; set; }
        public DateTime? cpf_fechafin { get; set; }
        [StringLength(200)]
        public string cpf_observaciones { get; set; }
        /// <summary>
        /// Both assumed amounts are nullable decimals, so a missing value is null rather than zero
        /// and any sum must account for that.
        /// </summary>
        public decimal? cpf_valor_asume { get; set; }
        [StringLength(25)]
        public string cpf_estado { get; set; }
        [StringLength(500)]
        public string cpf_leyenda { get; set; }
        public decimal? cpf_valor_asume_laboratorio { get; set; }
        [StringLength(50)]
        public string dpr_codigo_inversion { get; set; }
        [StringLength(25)]
        public string cpf_estado_inversion { get; set; }
        public DateTime? cpf_fecha_registro { get; set; }
        [StringLength(1)]
        public string cpf_enviar { get; set; }
        [StringLength(50)]
        public string cpf_sistema { get; set; }
        [StringLength(50)]
        public string cpf_num_promo_napse { get; set; }
        [StringLength(8)]
        public string pro_lote { get; set; }
        #endregion
    }
}
