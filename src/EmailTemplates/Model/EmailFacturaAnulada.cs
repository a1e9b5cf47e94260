/*
 * A header record of string fields with a list of detail rows, each row a flat record of strings;
 * nothing validates, parses or supplies defaults.
 */
using System.Collections.Generic;

namespace EmailTemplates.Model
{
    public class EmailFacturaAnulada
    {
        public string FacturaSRI { get; set; }
        public string FacturaSAP { get; set; }
        public string NumeroPedido { get; set; }
        public string Proveedor { get; set; }
        public string Ruc { get; set; }
        public string Monto { get; set; }
        public string FechaAnulacion { get; set; }
        public string AuladoPor { get; set; }
        public string NumeroNC { get; set; }
        /// <summary>
        /// No initialiser, so it stays null until a caller assigns a list; being virtual, a
        /// subclass may override it.
        /// </summary>
        public virtual IList<EmailFacturaAnuladaDetalle> Detalle { get; set; }
    }

    public class EmailFacturaAnuladaDetalle
    {
        public string CodigoDeuda { get; set; }
        public string laboratorio { get; set; }
        public string NombreDeuda { get; set; }
        public string ValorReversado { get; set; }
        public string NuevoSaldo { get; set; }
    }
       
}
