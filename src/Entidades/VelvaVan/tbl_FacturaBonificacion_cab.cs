/*
 * Maps the header of a bonus invoice to ppr.tbl_FacturaBonificacion_cab. Each row is one bonus
 * document from a supplier and owns the tbl_FacturaBonificacion_det lines that carry the same
 * fbc_bonificacion_id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("ppr.tbl_FacturaBonificacion_cab")]
    public class tbl_FacturaBonificacion_cab
    {
        public tbl_FacturaBonificacion_cab()
        {
            // Starts with an empty set so a new header can take detail lines at once. The set
            // compares by reference, because the detail class defines no equality of its own.
            tbl_FacturaBonificacion_det = new HashSet<tbl_FacturaBonificacion_det>();
        }

        /// <summary>
        /// A lone integral key, so under Entity Framework conventions the database generates it on
        /// insert.
        /// </summary>
        [Key]
        public long fbc_bonificacion_id { get; set; }

        [Required]
        [StringLength(50)]
        public string numero_id_proveedor { get; set; }

        [StringLength(50)]
        public string fbc_tipo_documento_bonificacion { get; set; }

        [StringLength(50)]
        public string fbc_numero_documento_bonificacion { get; set; }

        [Required]
        [StringLength(50)]
        public string fbc_estado { get; set; }

        /// <summary>
        /// Has no StringLength, so unlike the other text columns this one is unbounded.
        /// </summary>
        public string fbc_ordenes_compra { get; set; }

        public long? IDRECIBIR { get; set; }

        public decimal? fbc_total { get; set; }

        public DateTime? fbc_fecha_creacion { get; set; }

        public DateTime? fbc_fecha_ingreso { get; set; }

        public DateTime? fbc_fecha_deuda { get; set; }

        public int? fbc_total_cantidad_bon { get; set; }

        public virtual ICollection<tbl_FacturaBonificacion_det> tbl_FacturaBonificacion_det { get; set; }
    }
}
