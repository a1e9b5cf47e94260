/*
 * Plain data holders for an agreement's debt record: a header with supplier, date range, agreement
 * image and totals, holding a list of invoice-line details. They have no logic or validation.
 */
using System;
using System.Collections.Generic;

namespace AccesoDatosEF.Acceso
{
    public class DeudaCDPCab
    {
        public int CodigoArchivo { get; set; }
        public int SecuencialDeuda { get; set; }
        public int CodigoConvenio { get; set; }
        public string RucProveedor { get; set; }
        public string Clase { get; set; }
        public string ClaseUsuario { get; set; }
        /// <summary>
        /// Unset dates stay at DateTime.MinValue, and nothing checks that the start date precedes
        /// the end date.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public byte[] ImagenConvenio { get; set; }
        public string ReplicaTorrarex { get; set; }
        public decimal TotalAsumeLaboratorio { get; set; }
        public decimal TotalAsumeTorrarex { get; set; }
        public string Usuario { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns it.
        /// </summary>
        public List<DeudaCDPDet> detalle { get; set; }
    }

    public class DeudaCDPDet
    {
        public string SerieFactura { get; set; }
        public DateTime FechaFactura { get; set; }
        public DateTime FechaPedido { get; set; }
        public string CodigoArticulo { get; set; }
        public decimal pvf { get; set;}    
        public int CantidadComprada { get; set; }
        public int CantidadBonificada { get; set; }
        /// <summary>
        /// Percentages here are int, so only whole numbers fit.
        /// </summary>
        public int PorcentajeCDP { get; set; }
        public decimal AsumeTorrarex { get; set; }
        public decimal AsumeLaboratorio { get; set; }
        public int PorcentajeRealCobro { get; set; }
    }    

    


}
