/*
 * Report row with PascalCase properties: proveedor, document type and number, factura and its
 * origen, deuda type code and name, the amount Salida, user, reference and assigned subtype.
 * FechaIngreso and FechaPago are nullable, while Salida is a decimal that reads 0 when unset.
 */
using System;

namespace Entidades
{
    public class pa_ReporteFormaPago
    {
        public string Clase { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public DateTime? FechaIngreso { get; set; }
        public DateTime? FechaPago { get; set; }
        public string IdProveedor { get; set; }
        public string Laboratorio { get; set; }
        public string NumeroDocumentoPago { get; set; }
        public string NumFactura { get; set; }
        public string NumFacturaOrigen { get; set; }
        public string Proveedor { get; set; }
        public decimal Salida { get; set; }
        public string TipoDeuda { get; set; }
        /// <summary>
        /// Each code and its description are separate strings (TipoDeuda/TipoDeudaCodigo,
        /// TipoDocumento/TipoDocCodigo), and nothing links them.
        /// </summary>
        public string TipoDeudaCodigo { get; set; }
        public string TipoDocCodigo { get; set; }
        public string TipoDocumento { get; set; }
        public string UsuarioPago { get; set; }
        public string Referencia { get; set; }
        public string SubtipoAsignado { get; set; }
    }
}
