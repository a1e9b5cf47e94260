/*
 * Describes a deposit row whose key is the bank and account pair. Date and amount are nullable, so
 * either may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class VTA_CDP_Depositos
    {
        /// <summary>
        /// Key together with Column Order puts banco_id first and cuenta_id second in the composite
        /// key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(4)]
        public string banco_id { get; set; }

        [StringLength(60)]
        public string banco_nombre { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string cuenta_id { get; set; }

        [StringLength(60)]
        public string cuenta_nombre { get; set; }

        public DateTime? fecha { get; set; }

        [StringLength(20)]
        public string documento { get; set; }

        /// <summary>
        /// Stored in a money column, and null when no amount is present.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? valor { get; set; }
    }

}
