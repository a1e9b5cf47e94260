/*
 * Maps a payment line for a supplier invoice: entry and payment dates, supplier, outgoing amount,
 * debt type, document type and number, description and paying user. Its properties use PascalCase
 * names, which become the mapped column names by convention, and six of them form the key.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_FormasPago
    {
        public Nullable<System.DateTime> FechaIngreso { get; set; }

        public Nullable<System.DateTime> FechaPago { get; set; }

        [StringLength(50)]
        [Key]
        [Column(Order = 0)]
        public string NumFactura { get; set; }

        [StringLength(20)]
        [Key]
        [Column(Order = 1)]
        public string IdProveedor { get; set; }

        [StringLength(70)]
        public string Proveedor { get; set; }

        /// <summary>
        /// Salida is nullable and outside the key, so a row may have no amount.
        /// </summary>
        public Nullable<decimal> Salida { get; set; }

        [StringLength(10)]
        [Key]
        [Column(Order = 2)]
        public string TipoDeudaCodigo { get; set; }

        [StringLength(250)]
        [Key]
        [Column(Order = 3)]
        public string TipoDeuda { get; set; }

        [StringLength(3)]
        [Key]
        [Column(Order = 4)]
        public string TipoDocCodigo { get; set; }

        [StringLength(50)]
        public string TipoDocumento { get; set; }

        [StringLength(50)]
        public string NumeroDocumentoPago { get; set; }

        [StringLength(1000)]
        public string Descripcion { get; set; }

        /// <summary>
        /// UsuarioPago is the last of the six key parts. The same invoice, supplier, debt type and
        /// document type paid by two users therefore gives two entities.
        /// </summary>
        [StringLength(25)]
        [Key]
        [Column(Order = 5)]
        public string UsuarioPago { get; set; }
    }
}
