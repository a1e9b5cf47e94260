/*
 * Simple status-code-plus-text result, declared in namespace AccesoZALNETRA_API rather than
 * Entidades.
 */
namespace AccesoZALNETRA_API
{
    public class Mensaje
    {
        /// <summary>
        /// Leaves mensaje null and status_code 0, so the object can be filled later.
        /// </summary>
        public Mensaje()
        {

        }
        public Mensaje(int status_code, string mensaje)
        {
            this.status_code = status_code;
            this.mensaje = mensaje;
        }

        public string mensaje { get; set; }
        public int status_code { get; set; }


    }
}
