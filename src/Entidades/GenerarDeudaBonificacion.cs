/*
 * Groups one set of values as typed properties: status and user strings, a decimal total, integer
 * ids and turno, and two codes.
 */
namespace Entidades
{
    public class GenerarDeudaBonificacion
    {
        public string EstadoRecepcion { get; set; }
        public decimal PrecioTotal { get; set; }        
        /// <summary>
        /// The int members default to 0 when not set, so 0 cannot be told apart from a missing
        /// value.
        /// </summary>
        public int IdENC { get; set; }        
        public string CodigoDeuda { get; set; }        
        public int Turno { get; set; }        
        public int IdRecibir { get; set; }        
        public string UsuarioRecepcion { get; set; }        
        public string ComprobanteContable { get; set; }
    }
}
