/*
 * Maps a payment method catalogue row, keyed by a short code, with a display abbreviation, SRI
 * code and one-character flags. The flags mark the views where the method appears.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_formapago
    {
        /// <summary>
        /// The key is a short the caller chooses; nothing generates it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short forma_pago { get; set; }
        /// <summary>
        /// A bool, so an unset value saves as false.
        /// </summary>
        public bool activo_cajas { get; set; }
        [Required]
        [StringLength(3)]
        public string abreviatura { get; set; }
        [StringLength(40)]
        public string descripcion { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(1)]
        public string Estado { get; set; }
        [Required]
        [StringLength(2)]
        public string fmp_forma_pago_sri { get; set; }
        /// <summary>
        /// Required one-character view flags, so each must be set to a non-blank character.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string fmp_vista_cxp { get; set; }
        [Required]
        [StringLength(1)]
        public string GeneraArchivoTexto { get; set; }
        [StringLength(100)]
        public string image { get; set; }
        [Required]
        [StringLength(1)]
        public string vistaFacturacion { get; set; }
        [Required]
        [StringLength(1)]
        public string vistaFormaPagoConvenio { get; set; }
    }
}
