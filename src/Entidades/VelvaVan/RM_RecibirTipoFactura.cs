/*
 * Stores, per receipt id and invoice number, an optional invoice type and two optional flags. The
 * two-part key allows one receipt to hold several invoices.
 */
namespace Entidades.VelvaVan
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class RM_RecibirTipoFactura
    {
        [Key]
        [Column(Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long rtf_idrecibir { get; set; }
        [Key]
        [Column(Order=1)]
        [StringLength(15)]
        public string rtf_numero_factura { get; set; }
        [StringLength(5)]
        public string rtf_tipo_factura { get; set; }
        /// <summary>
        /// Nullable bools, so each flag is true, false or unset.
        /// </summary>
        public Nullable<bool> rtf_procesa_contabilidad { get; set; }
        public Nullable<bool> rtf_es_portal { get; set; }
    }
}
