/*
 * Reports an invoice outcome: a success flag, order and invoice numbers, and a message.
 */
namespace Entidades.Response
{
    public class FacturaResponse
    {
        public bool respuesta { get; set; }
        public string pedido { get; set; }
        public string facturaSAP { get; set; }
        public string facturaSRI { get; set; }
        public string mensaje { get; set; }
    }
}
