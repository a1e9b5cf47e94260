/*
 * Maps a document authorization range whose five-part key is the document type and number,
 * authorization number, invoice series and receipt type, with an optional numeric range, text
 * expiry and registration timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_proveedores_Rangos_Autorizacion
    {
        /// <summary>
        /// This value sits outside the key, so it does not tell rows apart.
        /// </summary>
        public int id_proveedores_factura { get; set; }

        [Key]
        [Column(Order = 0)]
        [StringLength(1)]
        public string tipo_documento { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(20)]
        public string numero_documento { get; set; }

        /// <summary>
        /// Both bounds are nullable, and nothing here checks that RangoInicial is not above
        /// RangoFinal.
        /// </summary>
        public Nullable<int> RangoInicial { get; set; }

        public Nullable<int> RangoFinal { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string NumAutorizacion { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(20)]
        public string SerieFactura { get; set; }

        [StringLength(10)]
        public string FechaCaducidad { get; set; }

        public Nullable<System.DateTime> FechaRegistro { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(2)]
        public string tipo_comprobante { get; set; }
        public virtual tbl_proveedores tbl_proveedores { get; set; }
    }
}
