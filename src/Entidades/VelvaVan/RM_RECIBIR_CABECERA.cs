/*
 * Maps a receiving header with a single key IDRECIBIR and a collection of RM_RECIBIR_DETALLE
 * lines. Location, document, supplier, state and entry-audit fields are Required. The order and
 * received totals are non-nullable decimals. A set of nullable rec_ columns holds extra payment
 * and reference data.
 */
namespace Entidades.VelvaVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class RM_RECIBIR_CABECERA
    {
        /// <summary>
        /// Initializes the detail collection, so lines can be added to a new header before it is
        /// saved.
        /// </summary>
        public RM_RECIBIR_CABECERA()
        {
            this.RM_RECIBIR_DETALLE = new HashSet<RM_RECIBIR_DETALLE>();
        }
    
        /// <summary>
        /// For a single numeric key, Entity Framework by default expects the database to generate
        /// the value. DatabaseGenerated None turns this off, so the caller must assign a unique
        /// IDRECIBIR before inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IDRECIBIR { get; set; }
        [Required]
        [StringLength(3)]
        public string COMPANIA { get; set; }
        [Required]
        [StringLength(3)]
        public string SUCURSAL { get; set; }
        [Required]
        [StringLength(5)]
        public string OFICINA { get; set; }
        [Required]
        [StringLength(5)]
        public string IDBODEGA { get; set; }
        [Required]
        [StringLength(5)]
        public string TIPO_DOCUMENTO { get; set; }
        [Required]
        [StringLength(15)]
        public string NRO_DOCUMENTO { get; set; }
        public long PUNTO { get; set; }
        public long TURNO { get; set; }
        [Required]
        [StringLength(30)]
        public string ESTADO { get; set; }
        /// <summary>
        /// Both totals are non-nullable and start at 0 on a new instance. The class does not derive
        /// them from the detail lines.
        /// </summary>
        public decimal TOTAL_PEDIDO { get; set; }
        public decimal TOTAL_RECIBIDO { get; set; }
        [Required]
        [StringLength(20)]
        public string IDPROVEEDOR { get; set; }
        [Required]
        [StringLength(20)]
        public string USUARIO_INGRESO { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null. The same applies
        /// to FECHA_MODIFICACION, even though USUARIO_MODIFICACION may be null.
        /// </summary>
        public System.DateTime FECHA_INGRESO { get; set; }
        [StringLength(20)]
        public string USUARIO_MODIFICACION { get; set; }
        public System.DateTime FECHA_MODIFICACION { get; set; }
        [StringLength(25)]
        public string rec_estado_cdp { get; set; }
        public Nullable<decimal> rec_valor_pagado_cdp { get; set; }
        [StringLength(10)]
        public string rec_visible_cdp { get; set; }
        [StringLength(20)]
        public string rec_referenciaENC_SAP { get; set; }
    
        /// <summary>
        /// Virtual collection of the header's detail lines.
        /// </summary>
        public virtual ICollection<RM_RECIBIR_DETALLE> RM_RECIBIR_DETALLE { get; set; }
    }
}
