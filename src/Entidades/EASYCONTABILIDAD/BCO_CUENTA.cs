/*
 * Maps a bank account held by a company, branch and office at a bank, identified by a six-part
 * composite key whose parts are ordered by Column Order 0 to 5. The banco part matches BCO_BANCO's
 * key in name and length, and the BCO_BANCO property gives the owning bank, the other side of that
 * bank's account collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    public partial class BCO_CUENTA
    {
        /// <summary>
        /// All six key columns are needed to find or save one row, so the same numero under a
        /// different tipocuenta or banco is a separate account.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(3)]
        public string Sucursal { get; set;}

        [Key]
        [Column(Order = 2)]
        [StringLength(5)]
        public string Oficina { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(4)]
        public string banco { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(1)]
        public string tipocuenta { get; set; }

        [Key]
        [Column(Order = 5)]
        [StringLength(20)]
        public string numero { get; set; }

        [StringLength(3)]
        public string moneda { get; set; }

        [StringLength(50)]
        public string cuenta { get; set; }

        [StringLength(7)]
        public string ult_cheque { get; set; }

        [StringLength(15)]
        public string ciudad { get; set; }

        /// <summary>
        /// saldo is a non-nullable double, so an unset balance is stored as 0, while SaldoInicial
        /// below may be null.
        /// </summary>
        public double saldo { get; set; }

        [Column(TypeName = "smalldatetime")]
        public DateTime? fechasaldo { get; set; }

        [StringLength(60)]
        public string nombrecuenta { get; set; }

        [Column(TypeName = "smalldatetime")]
        public DateTime? fechaapertura { get; set; }

        [StringLength(255)]
        public string observacion { get; set; }

        [StringLength(1)]
        public string estado { get; set; }

        public double? SaldoInicial { get; set; }

        public int? FormatoCheque { get; set; }

        public int? CuentaRol { get; set; }

        /// <summary>
        /// Required rejects null on validation, so code creating an account must fill this and
        /// bco_visualiza_PV even though most other text columns may stay null.
        /// </summary>
        [Required]
        [StringLength(60)]
        public string bco_nombre_alterno { get; set; }

        [Required]
        [StringLength(1)]
        public string bco_visualiza_PV { get; set; }

        [StringLength(2)]
        public string envio_pos { get; set; }

        public virtual BCO_BANCO BCO_BANCO { get; set; }
    }
}
