/*
 * Maps lot data for received invoice lines. It is keyed by receipt id, receipt detail id, invoice
 * number, expiry date and lot, in that column order. The two ids are plain longs supplied by the
 * caller. No navigation property links them to the header or detail entities.
 */
namespace Entidades.VelvaVan
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class RM_RecibirDetalleFacturaLote
    {
        [Key]
        [Column(Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long rfl_id_recibir { get; set; }
        [Key]
        [Column(Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long rfl_id_recibir_detalle { get; set; }
        [Key]
        [Column(Order=2)]
        [StringLength(15)]
        public string rfl_num_fact { get; set; }
        /// <summary>
        /// The expiry date is a string key part of up to 15 characters. The same date written in
        /// two formats gives two different keys. rfl_fecha_elaboracion below is also stored as
        /// text.
        /// </summary>
        [Key]
        [Column(Order=3)]
        [StringLength(15)]
        public string rfl_fecha_cad { get; set; }
        [Key]
        [Column(Order=4)]
        [StringLength(50)]
        public string rfl_lote { get; set; }
        [Required]
        [StringLength(15)]
        public string rfl_codigo { get; set; }
        /// <summary>
        /// Quantity and bonus are non-nullable longs, defaulting to 0. rfl_muestra and rfl_saldo
        /// are nullable ints and may be absent.
        /// </summary>
        public long rfl_cantidad { get; set; }
        public long rfl_bonificacion { get; set; }
        [StringLength(100)]
        public string rfl_tipo_producto { get; set; }
        [StringLength(100)]
        public string rfl_registro_sanitario { get; set; }
        [StringLength(100)]
        public string rfl_fecha_elaboracion { get; set; }
        [StringLength(2000)]
        public string rfl_observacion_cuarentena { get; set; }
        [StringLength(20)]
        public string rfl_codigo_barras_unificado { get; set; }
        [StringLength(10)]
        public string rfl_identificador_lote { get; set; }
        [StringLength(50)]
        public string rfl_lote_factura_portal { get; set; }
        public Nullable<int> rfl_muestra { get; set; }
        public Nullable<int> rfl_saldo { get; set; }
    }
}
