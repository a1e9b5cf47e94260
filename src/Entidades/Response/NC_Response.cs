/*
 * Reports a credit-note outcome: success flag, document number and message.
 */
namespace Entidades.Response
{
    public class NCResponse
    {
        public bool respuesta { get; set; }
        public string comprobante { get; set; }
        public string mensaje { get; set; }
    }
}
