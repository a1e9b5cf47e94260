/*
 * Holds the data for one service order: the constants fix the document type, sales organization,
 * channel, sector, material, unit, currency and condition classes, while only the dates,
 * descriptions, condition values and partner vary per instance.
 */
using System;

namespace Entidades.IntegradorSAP
{
    public partial class CrearPedidoServicios
    {
        public DateTime FechaDocumento { get; set; }
        /// <summary>
        /// Constants are compiled into calling code and are not instance properties, so
        /// property-based serializers skip them and changing one requires rebuilding dependents.
        /// </summary>
        public const string CreadoPor = "POUSER";
        /// <summary>
        /// Defaults to the local time at which the object is created.
        /// </summary>
        public DateTime CreadoEl { get; set; } = DateTime.Now;
        public const string DocumentoVenta = "L";
        public const string TipoDocumento = "C";
        public const string ClDocVentas = "ZVCP";
        public const int OrgDeVentas = 1000;
        public const int CanalDistribucion = 30;
        public const string Sector = "01";
        public const string NumMaterial = "0000117599";
        public string DesMaterial { get; set; }
        public const int CantPedido = 1;
        public const string UnidMedida = "UN";
        public const int PosDocVentas = 10;
        public const int NumPosCond = 10;
        public const string ClaseCondicion = "PR00";
        public decimal ValorCondicion { get; set; }
        public const string Moneda = "USDN";
        public const int NumeroDePosicionParaCondicionesIva = 10;
        public const string ClaseDeCondicionIva = "ZMWS";
        public decimal ValorDeLaCondicionIva { get; set; }
        public const string FuncionInterlocutor = "AG";
        public string Interlocutor { get; set; }
        public const string ReferenciaCliente = "CDP";
        public string DesFactura { get; set; }
    }
}
