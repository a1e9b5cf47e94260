/*
 * Maps one process-report row keyed by the six-character inf_comp_id, holding a text status, the
 * dates of several processes and counts of documents in various states.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.InformeProcesos
{
    public partial class tbl_informepro
    {
        [Key]
        [StringLength(6)]
        public string inf_comp_id { get; set; }
        /// <summary>
        /// Stored as a text column, so this mapping puts no length limit on it.
        /// </summary>
        [Column(TypeName = "text")]
        public string inf_estado { get; set; }
        /// <summary>
        /// These date columns keep no time of day, so any time part set here is lost on save.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inf_fecha_cuadreventas { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inf_fecha_doc_antiguo { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inf_fecha_estadisticas { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> inf_fecha_recosteo { get; set; }
        /// <summary>
        /// Nullable counts let a missing figure stay null instead of reading as zero.
        /// </summary>
        public Nullable<int> inf_num_doc_con_error { get; set; }
        public Nullable<int> inf_num_doc_por_autorizar { get; set; }
        public Nullable<int> inf_num_doc_por_enviar { get; set; }
        public Nullable<long> inf_num_entrenradex { get; set; }
        public Nullable<long> inf_num_sin_xml { get; set; }
    }
}
