/*
 * Entity mapped to the table named in its Table attribute for one manually entered record. It
 * holds the document number, date and authorization, ncm_ clase, laboratorio, convenio, type, year
 * and month, the tax bases and totals, ruc and razon social, an ncm_deudas string, an estado, and
 * ingreso/modificacion audit fields. Unlike tbl_NotaCreditoClasificada, its key ncm_codigo has no
 * DatabaseGeneratedOption.None. No member carries Required, and all members except the key are
 * nullable or strings, so the annotations enforce only length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.XMLElectronico
{
    [Table("cdp.tbl_NotaCreditoClasificadaManual")]
    public class tbl_NotaCreditoClasificadaManual
    {
        [Key]
        public long ncm_codigo { get; set; }

        [StringLength(21)]
        public string ncm_numero_documento { get; set; }

        public Nullable<System.DateTime> ncm_fecha_documento { get; set; }

        [StringLength(100)]
        public string ncm_numero_autorizacion { get; set; }

        /// <summary>
        /// ncm_iva is kept apart from ncm_valor_iva; both are nullable decimals stored as given.
        /// </summary>
        public decimal? ncm_iva { get; set; }

        [StringLength(10)]
        public string ncm_clase { get; set; }

        [StringLength(40)]
        public string ncm_laboratorio { get; set; }

        public int? ncm_convenio { get; set; }

        public int? tnc_tipo_codigo { get; set; }

        [StringLength(50)]
        public string tnc_tipo_devolucion { get; set; }

        public int? ncm_anio { get; set; }

        public int? ncm_mes { get; set; }

        /// <summary>
        /// All amount members are nullable, so a missing amount is null rather than 0, and nothing
        /// checks that the bases, taxes and subtotal add up to ncm_total.
        /// </summary>
        public decimal? ncm_base0 { get; set; }

        public decimal? ncm_base12 { get; set; }

        public decimal? ncm_ice { get; set; }

        public decimal? ncm_impuesto_verde { get; set; }

        public decimal? ncm_subtotal { get; set; }

        public decimal? ncm_valor_iva { get; set; }

        public decimal? ncm_total { get; set; }

        [StringLength(15)]
        public string ncm_ruc { get; set; }

        [StringLength(500)]
        public string ncm_razon_social { get; set; }

        public Nullable<System.DateTime> ncm_fecha_ingreso { get; set; }

        [StringLength(20)]
        public string ncm_usuario_ingreso { get; set; }

        /// <summary>
        /// Free string of up to 1000 characters, to which the class gives no structure.
        /// </summary>
        [StringLength(1000)]
        public string ncm_deudas { get; set; }

        /// <summary>
        /// Like the other strings, ncm_estado has only a length limit and no list of allowed
        /// values.
        /// </summary>
        [StringLength(20)]
        public string ncm_estado { get; set; }

        public Nullable<System.DateTime> ncm_fecha_modificacion { get; set; }

        [StringLength(20)]
        public string ncm_usuario_modificacion { get; set; }

    }
}
