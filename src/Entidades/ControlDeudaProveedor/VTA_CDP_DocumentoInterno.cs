/*
 * Maps an internal document record tied to a supplier debt, joining the document's code, user,
 * note, status, change date, amount and reason with the debt's code, date, name, total, balance
 * and status. Fourteen properties are key parts, Order 0 to 13, and only nombre_proveedor and
 * dpr_abono lie outside the key.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_DocumentoInterno
    {
        [StringLength(10)]
        [Key]
        [Column(Order = 0)]
        public string doci_codigo { get; set; }

        [StringLength(15)]
        [Key]
        [Column(Order = 1)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(70)]
        public string nombre_proveedor { get; set; }

        [StringLength(25)]
        [Key]
        [Column(Order = 2)]
        public string doci_usuario { get; set; }

        [StringLength(500)]
        [Key]
        [Column(Order = 3)]
        public string doci_observacion { get; set; }

        [StringLength(25)]
        [Key]
        [Column(Order = 4)]
        public string doci_estado { get; set; }

        [Key]
        [Column(Order = 5)]
        public System.DateTime doci_fecha_modificacion { get; set; }

        [StringLength(50)]
        [Key]
        [Column(Order = 6)]
        public string dpr_codigo_registro { get; set; }

        /// <summary>
        /// Here dpr_fecha_deuda is a non-nullable DateTime with no date TypeName, unlike the
        /// nullable date-only field of the same name in VTA_CDP_DeudasProveedores. Its values can
        /// therefore carry a time of day, and a null cannot be read into it.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public System.DateTime dpr_fecha_deuda { get; set; }

        [StringLength(450)]
        [Key]
        [Column(Order = 8)]
        public string dpr_nombre_deuda { get; set; }

        [Key]
        [Column(Order = 9)]
        public decimal dpr_total_deuda { get; set; }

        [Key]
        [Column(Order = 10)]
        public decimal doci_valor { get; set; }

        [Key]
        [Column(Order = 11)]
        public decimal dpr_saldo { get; set; }

        public Nullable<decimal> dpr_abono { get; set; }

        [StringLength(25)]
        [Key]
        [Column(Order = 12)]
        public string dpr_estado_deuda { get; set; }

        /// <summary>
        /// doci_motivo, at up to 2000 characters, is the last key part. Long free-text fields like
        /// this one and doci_observacion take part in entity identity, so editing either text
        /// yields a different key.
        /// </summary>
        [StringLength(2000)]
        [Key]
        [Column(Order = 13)]
        public string doci_motivo { get; set; }
    }
}
