/*
 * Obtains and checks an OAuth bearer token for the REST service. Callers fill client_id,
 * client_secret, urlOAuth and urlBase, then call ObtenerToken. ObtenerToken posts a password grant
 * through GetToken, stores the deserialized Token in the token property and reports the outcome as
 * a Mensaje instead of throwing. TokenValido reads that stored token, so it can only return true
 * after a successful ObtenerToken.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serialization.Json;
using System;

namespace AccesoZALNETRA_API
{
    /// <summary>
    /// Clase principal de conexión
    /// </summary>
    public class API
    {
        /// <summary>
        /// ID del cliente
        /// </summary>
        public string client_id { get; set; }
        /// <summary>
        /// Secreto del cliente
        /// </summary>
        public string client_secret { get; set; }
        /// <summary>
        /// Token de acceso
        /// </summary>
        public Token token { get; set; }

        /// <summary>
        /// Root of the service; TokenValido appends /API/TestAuth to it.
        /// </summary>
        public string urlBase { get; set; }

        public string urlOAuth { get; set; }


        /// <summary>
        /// Obtiene un token de acceso
        /// </summary>
        public Mensaje ObtenerToken()
        {
            try
            {
                JsonDeserializer deserial = new JsonDeserializer();                
                var response = GetToken();
                // The status is cast to int so the switch can branch on raw codes. 503 is passed
                // through, 200 is examined further, and any other code, such as 401, becomes 400.
                var valor = (int)response.StatusCode;
                switch (valor)
                {
                    case 503:
                        return new Mensaje { status_code = 503,mensaje="Servicio no disponible." };
                    case 200:
                        
                        // token is replaced even when the body lacks access_token. That case
                        // breaks out of the switch and ends in the generic 400 below.
                        token = deserial.Deserialize<Token>(response);
                        if (token != null && token.access_token != null)
                            return new Mensaje { status_code = 200, mensaje = "Acceso Correcto" };
                        break;

                    default:
                        return new Mensaje { status_code = 400, mensaje = "Error de acceso. "};
                }
                return new Mensaje { status_code = 400, mensaje = "Error de acceso. " };
            }
            catch (Exception ex)
            {
                // Exceptions from the request or from deserialization also become a 400, with the
                // exception text appended, so callers only need to check status_code.
                return new Mensaje { status_code = 400, mensaje = "Error de acceso. " + ex.Message};                
            }
        }
        /// <summary>
        /// Calls /API/TestAuth with the stored token and returns true only for HTTP 200 OK. Any
        /// other status, or any exception such as one from a null token, gives false.
        /// </summary>
        public bool TokenValido()
        {
            try
            {
                RestClient restClient = new RestClient(urlBase + "/API/TestAuth");
                var request = new RestRequest("", Method.GET);
                request.AddParameter("Authorization", string.Format("Bearer " + token.access_token), ParameterType.HttpHeader);
                request.RequestFormat = DataFormat.Json;                
                var response = restClient.Execute(request);
                if (response.StatusCode.ToString().Equals("OK"))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        private IRestResponse GetToken()
        {            
            RestClient restClient = new RestClient(urlOAuth);
            RestRequest request = new RestRequest("", Method.POST);
            // These values are added as default parameters of this single-use client, so they
            // travel with the one POST it executes.
            restClient.AddDefaultParameter("grant_type", "password");
            restClient.AddDefaultParameter("client_id", client_id);
            restClient.AddDefaultParameter("client_secret", client_secret);
            request.RequestFormat = DataFormat.Json;
            return restClient.Execute(request);
        }
    }
}
