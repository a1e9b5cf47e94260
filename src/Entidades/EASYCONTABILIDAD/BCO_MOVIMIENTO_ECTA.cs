/*
 * Maps one movement line of a bank account, keyed by compania, banco, tipoCuenta, cuenta and
 * numeroMovimiento in that order. It holds dated amounts and balances plus matching fields such as
 * Concilia, IdConc, id_cruce and move_fecha_cruce. The banco, tipoCuenta and cuenta key lengths
 * (4, 1 and 20) match BCO_CUENTA's banco, tipocuenta and numero, but no navigation property links
 * the two classes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    public partial class BCO_MOVIMIENTO_ECTA
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(4)]
        public string banco { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(1)]
        public string tipoCuenta { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(20)]
        public string cuenta { get; set; }

        /// <summary>
        /// Distinguishes the lines of one account, so two lines sharing the four leading key parts
        /// need different numbers.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        public int numeroMovimiento { get; set; }

        public DateTime? fecha { get; set; }

        [StringLength(20)]
        public string documento { get; set; }

        [StringLength(2)]
        public string tipoMovimiento { get; set; }

        /// <summary>
        /// The money column type keeps four decimal places, and decimal keeps amounts exact, unlike
        /// the double saldo in BCO_CUENTA.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? montoTotal { get; set; }

        [Column(TypeName = "money")]
        public decimal? montoEfectivo { get; set; }

        [StringLength(3)]
        public string moneda { get; set; }

        [StringLength(1)]
        public string tipoNaturaleza { get; set; }

        [StringLength(20)]
        public string codigoConceptoDescripcion { get; set; }

        [StringLength(255)]
        public string conceptoDescripcion { get; set; }

        [StringLength(50)]
        public string oficinaMovimiento { get; set; }

        [Column(TypeName = "money")]
        public decimal? saldoContable { get; set; }

        [Column(TypeName = "money")]
        public decimal? saldoDisponible { get; set; }

        [StringLength(255)]
        public string referenciaAdicional { get; set; }

        [StringLength(20)]
        public string numeroTransaccionBanco { get; set; }

        [StringLength(1)]
        public string estado { get; set; }

        [StringLength(1)]
        public string Concilia { get; set; }

        /// <summary>
        /// Required two-character flags, unlike the nullable one-character Concilia above, so new
        /// rows must set both.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string Proceso_Concilia { get; set; }

        [Required]
        [StringLength(2)]
        public string Proceso_Encontrada { get; set; }

        public int? IdConc { get; set; }

        /// <summary>
        /// IdCarga_Ecta and id_cruce are non-nullable, so an unset value is saved as 0 rather than
        /// null.
        /// </summary>
        public int IdCarga_Ecta { get; set; }

        public long id_cruce { get; set; }

        [Column(TypeName = "smalldatetime")]
        public DateTime? move_fecha_cruce { get; set; }

        [Required]
        [StringLength(5)]
        public string bco_estado_devuelto { get; set; }
    }
}
