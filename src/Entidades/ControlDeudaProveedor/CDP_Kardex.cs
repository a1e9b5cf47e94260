/*
 * Maps a movement row with a long key. It carries the three values that together match the key of
 * CDP_DeudasProveedores, which lists these rows in its CDP_Kardex collection. Each row records an
 * entry amount, an optional exit amount, a resulting balance and payment document details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_Kardex
    {
    
        [Key]
        public long kar_codigo { get; set; }

        /// <summary>
        /// Required, with lengths 50, 15 and 10, the same as the three key parts of
        /// CDP_DeudasProveedores, so every row must name one full key.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }

        [Required]
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }

        [Required]
        [StringLength(10)]
        public string dpr_clase { get; set; }
        public Nullable<System.DateTime> kar_fecha_ingreso { get; set; }
        public Nullable<System.DateTime> kar_fecha_pago { get; set; }
        public decimal kar_entrada { get; set; }
        /// <summary>
        /// Only the exit amount is nullable; entry and balance default to zero when unset.
        /// </summary>
        public Nullable<decimal> kar_salida { get; set; }
        public decimal kar_saldo { get; set; }

        [Required]
        [StringLength(5)]
        public string kar_tipo { get; set; }

        [StringLength(1000)]
        public string kar_descripcion { get; set; }

        [StringLength(15)]
        public string kar_tipofp { get; set; }

        [StringLength(50)]
        public string kar_num_documentofp { get; set; }
        public Nullable<int> kar_secuencial { get; set; }

        [Required]
        [StringLength(25)]
        public string kar_usuario { get; set; }

        [StringLength(1)]
        public string kar_estadofp { get; set; }

        [StringLength(100)]
        public string kar_nro_comprobante_contable { get; set; }

        [StringLength(49)]
        public string kar_numero_autorizacion { get; set; }
        public bool kar_es_electronica { get; set; }
    }
}
