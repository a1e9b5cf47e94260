/*
 * Fills a document template from a REST API with values from a local document and posts it back as
 * a new document. EnviarDocuento obtains a token and fetches the template for the document number.
 * It then copies the owner, registration, image and cost-center fields and matches each property
 * by name before sending the filled template. Endpoints and client credentials come from
 * application settings.
 */
using Entidades.Digitalizar;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serialization.Json;
using System;
using System.Configuration;

namespace AccesoZALNETRA_API
{
    internal class Program
    {     
        
        public static void EnviarDocuento(int numero_documento, D_156 doc)
        {
            string valor = "";
            JsonDeserializer deserial = new JsonDeserializer();
            API api = new API();
            // The API object takes its endpoints and client credentials from appSettings before
            // ObtenerToken is called.
            api.urlOAuth = ConfigurationManager.AppSettings["urlOAuth"];
            api.urlBase = ConfigurationManager.AppSettings["urlBase"];
            api.client_id = ConfigurationManager.AppSettings["client_id"];
            api.client_secret = ConfigurationManager.AppSettings["client_secret"];
            Mensaje sesion = api.ObtenerToken();
            switch (sesion.status_code)
            {
                case 503:
                    break;
                case 200:
                    valor = sesion.mensaje;
                    break;

            }

            //Obtiene la estructura del documento
            RestClient restClient = new RestClient(ConfigurationManager.AppSettings["urlBase"] + "/api/Documento/" + numero_documento);
            RestRequest requestInfo;
            IRestResponse responseInfo;
            requestInfo = new RestRequest("", Method.GET);
            // Both requests send api.token.access_token as a bearer token, read after ObtenerToken
            // has run.
            requestInfo.AddParameter("Authorization", string.Format("Bearer " + api.token.access_token), ParameterType.HttpHeader);
            requestInfo.RequestFormat = DataFormat.Json;
            responseInfo = restClient.Execute(requestInfo);

            //Se asignan los datos del nuevo documento a registrar
            D_156 documento_registrar = deserial.Deserialize<D_156>(responseInfo);
            documento_registrar.devolverPropietario = doc.devolverPropietario;
            documento_registrar.propietario.ciPasRuc = doc.propietario.ciPasRuc;
            documento_registrar.ipRegistra = doc.ipRegistra;
            documento_registrar.usuarioRegistra = doc.usuarioRegistra;
            documento_registrar.propietario.tipoPropietario = doc.propietario.tipoPropietario;
            documento_registrar.imagenes = doc.imagenes;
            documento_registrar.centroCosto = doc.centroCosto;

            //Se realiza el recorrido para asignar los valores digitalizados
            foreach(Propiedades _p in doc.propiedades)
            {
                // Properties are matched case-insensitively by prd_nombre. Template properties
                // with no counterpart in doc keep the template's data.
                Propiedades propiedad = documento_registrar.propiedades.Find(x => x.prd_nombre.Equals(_p.prd_nombre, StringComparison.OrdinalIgnoreCase));
                if (propiedad == null)
                {
                    // This exception is raised before the POST, so nothing is registered when any
                    // property is missing from the template.
                    throw new Exception("Error en digitalización, la propiedad " + _p.prd_nombre + " no existe en la plantilla " + numero_documento + ".");
                }
                propiedad.datos = _p.datos;
            }

            //Se realiza el registro del documento
            RestClient restClient2 = new RestClient(ConfigurationManager.AppSettings["urlBase"] + "/api/Documento/" + numero_documento);
            RestRequest requestSave = new RestRequest("", Method.POST);
            requestSave.RequestFormat = DataFormat.Json;
            // The filled template is serialized with Newtonsoft.Json and sent as the raw request
            // body.
            string postData = JsonConvert.SerializeObject(documento_registrar);
            requestSave.AddParameter("Authorization", string.Format("Bearer " + api.token.access_token), ParameterType.HttpHeader);
            requestSave.AddParameter("text/json", postData, ParameterType.RequestBody);
            IRestResponse responseSave = restClient2.Execute(requestSave);
            // The POST response is read into sesion, which the method does not return.
            sesion = deserial.Deserialize<Mensaje>(responseSave);                   

        }

        public void getPDF(System.Collections.Generic.List<Imagen> imagenes)
        {

        }

        private static void Main(string[] args)
        {
            //Obtiene las descripciones de las propiedades
            DigitalizarDocumento docAPI = new DigitalizarDocumento();
            // Main only calls getDocumento156 on a DigitalizarDocumento with a fixed number.
            docAPI.getDocumento156("441516");
        }
    }
}
