/*
 * Maps an agreement record for Entity Framework, identified by id_convenio together with compania.
 * Its dates and amounts are non-nullable, so each must be set explicitly, and most strings are
 * Required with a length cap.
 */
using System;

namespace Entidades.VelvaVan
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public partial class tbl_convenios
    {
        /// <summary>
        /// Not generated by the database, so the caller chooses the number, and the same
        /// id_convenio may repeat across companies.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id_convenio { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(3)]
        public string compania { get; set; }

        [Required]
        [StringLength(1)]
        public string tipo_idproveedor { get; set; }

        [Required]
        [StringLength(20)]
        public string numero_idproveedor { get; set; }

        /// <summary>
        /// An unassigned DateTime here is DateTime.MinValue rather than null, so the start, end,
        /// entry and modification dates all need real values.
        /// </summary>
        public System.DateTime fecha_inicio_convenio { get; set; }

        public System.DateTime fecha_fin_convenio { get; set; }

        [Required]
        [StringLength(20)]
        public string periodicidad_convenio { get; set; }

        [Required]
        [StringLength(20)]
        public string estado_convenio { get; set; }

        public System.DateTime fecha_ingreso { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_ingreso { get; set; }

        public System.DateTime fecha_modificacion { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_modificacion { get; set; }

        /// <summary>
        /// Required with no StringLength, so its length is unbounded under Entity Framework
        /// conventions, as with nombre_corto.
        /// </summary>
        [Required]
        public string observaciones { get; set; }

        [Required]
        [StringLength(3)]
        public string moneda { get; set; }

        [Required]
        [StringLength(10)]
        public string id_linea { get; set; }

        /// <summary>
        /// Non-nullable decimal, so a new instance saves 0 unless this is set.
        /// </summary>
        public decimal cupo_compra_anual { get; set; }

        [Required]
        [StringLength(1)]
        public string tiene_prontopago { get; set; }

        [Required]
        public string nombre_corto { get; set; }

        public decimal porcentaje { get; set; }

        [Required]
        [StringLength(10)]
        public string clase { get; set; }

        public Nullable<int> cvn_leadtime { get; set; }
    }
}
