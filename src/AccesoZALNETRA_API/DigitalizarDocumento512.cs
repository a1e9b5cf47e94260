/*
 * Uploads and retrieves documents for template table 512 through the REST service.
 * DigitalizarDocumento_512 obtains a token and fetches the table's empty structure. It overlays
 * the caller's owner, IP, user, images and cost centre, fills property values matched by name, and
 * posts the completed object, returning the service's reply. getDocumento512 looks up an existing
 * document by documentary code and throws if no token is obtained. Endpoint URLs here are built
 * from the urlBase appSetting read again, rather than from api.urlBase. getImagenes works offline,
 * producing a PDF from the JPG entries of an image list.
 */
using Entidades.Digitalizar;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serialization.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace AccesoZALNETRA_API
{
    /// <summary>
    /// Clase para guardar registros en la TABLA 512
    /// </summary>
    public class DigitalizarDocumento512
    {
        /// <summary>
        /// Método para enviar el documento a almacenar en el ixnoVia DMS 512
        /// </summary>
        public Mensaje DigitalizarDocumento_512(D_512 doc)
        {
            // Used both in the /api/Documento/ path and in the unknown-property error text.
            int tabla = 512;
            JsonDeserializer deserial = new JsonDeserializer();
            API api = new API();
            api.urlOAuth = ConfigurationManager.AppSettings["urlOAuth"];
            api.urlBase = ConfigurationManager.AppSettings["urlBase"];
            api.client_id = ConfigurationManager.AppSettings["client_id"];
            api.client_secret = ConfigurationManager.AppSettings["client_secret"];
            // The token request comes first, because both later requests send the token as a
            // bearer header.
            Mensaje mensaje = api.ObtenerToken();

            // A token failure is returned as the Mensaje from ObtenerToken, with status 503 or
            // 400. Problems after this point propagate as exceptions.
            if (mensaje.status_code != 200)
                return mensaje;
            else
            {
                //Obtiene la estructura del documento
                RestClient restClient = new RestClient(ConfigurationManager.AppSettings["urlBase"]+"/api/Documento/" + tabla);
                RestRequest requestInfo;
                IRestResponse responseInfo;
                requestInfo = new RestRequest("", Method.GET);
                requestInfo.AddParameter("Authorization", string.Format("Bearer " + api.token.access_token), ParameterType.HttpHeader);
                requestInfo.RequestFormat = DataFormat.Json;
                responseInfo = restClient.Execute(requestInfo);

                //Se asignan los datos del nuevo documento a registrar
                D_512 documento_registrar = deserial.Deserialize<D_512>(responseInfo);
                documento_registrar.devolverPropietario = doc.devolverPropietario;
                documento_registrar.propietario.ciPasRuc = doc.propietario.ciPasRuc;
                documento_registrar.ipRegistra = doc.ipRegistra;
                documento_registrar.usuarioRegistra = doc.usuarioRegistra;
                documento_registrar.propietario.tipoPropietario = doc.propietario.tipoPropietario;
                documento_registrar.imagenes = doc.imagenes;
                documento_registrar.centroCosto = doc.centroCosto;
                // Rejects a template with no properties before matching, so the caller sees the
                // template error first.
                if (documento_registrar.propiedades.Count == 0)
                {
                    throw new Exception("Error en digitalización, no existen las propiedades para el Documento Interno, plantilla 512.");
                }
                //Se realiza el recorrido para asignar los valores digitalizados
                foreach (Propiedades _p in doc.propiedades)
                {
                    // Matching ignores case, so "Fecha" fills "FECHA". Find returns the first
                    // template entry with that name, and a name the caller sends twice keeps its
                    // later value.
                    Propiedades propiedad = documento_registrar.propiedades.Find(x => x.prd_nombre.Equals(_p.prd_nombre, StringComparison.OrdinalIgnoreCase));
                    if (propiedad == null)
                    {
                        throw new Exception("Error en digitalización, la propiedad " + _p.prd_nombre + " no existe en la plantilla " + tabla + ".");
                    }
                    // Only datos changes. Template properties the caller does not mention are
                    // posted with the values the server returned.
                    propiedad.datos = _p.datos;
                }

                //Se realiza el registro del documento
                RestClient restClient2 = new RestClient(ConfigurationManager.AppSettings["urlBase"] + "/api/Documento/" + tabla);
                RestRequest requestSave = new RestRequest("", Method.POST);
                requestSave.RequestFormat = DataFormat.Json;
                // Json.NET serializes the full object, image data included, into the body string.
                string postData = JsonConvert.SerializeObject(documento_registrar);
                requestSave.AddParameter("Authorization", string.Format("Bearer " + api.token.access_token), ParameterType.HttpHeader);
                // RestSharp takes a RequestBody parameter's name as its content type, so the JSON
                // goes out unchanged as text/json.
                requestSave.AddParameter("text/json", postData, ParameterType.RequestBody);
                // 1,200,000 ms is 20 minutes, applied to the upload that carries the image
                // payload; the structure GET above keeps RestSharp's default.
                requestSave.Timeout = 1200000;
                IRestResponse responseSave = restClient2.Execute(requestSave);
                // The reply body becomes the returned Mensaje without checking the HTTP status.
                return deserial.Deserialize<Mensaje>(responseSave);
            }
        }
        /// <summary>
        /// Obtiene el documento de la plantilla 512 por el código documenta
        /// </summary>
        public D_512 getDocumento512(string codigo_documental)
        {
            JsonDeserializer deserial = new JsonDeserializer();

            //Obtiene la estructura del documento
            API api = new API();
            api.urlOAuth = ConfigurationManager.AppSettings["urlOAuth"];
            api.urlBase = ConfigurationManager.AppSettings["urlBase"];
            api.client_id = ConfigurationManager.AppSettings["client_id"];
            api.client_secret = ConfigurationManager.AppSettings["client_secret"];
            Mensaje mensaje_token = api.ObtenerToken();
            if (mensaje_token.status_code != 200)
            {
                // Here a token failure is an exception, not a returned Mensaje, carrying the text
                // from ObtenerToken.
                throw new Exception("Error al obtener Token. " + mensaje_token.mensaje);
            }
            else
            {
                //Obtiene la estructura del documento
                RestClient restClient = new RestClient(ConfigurationManager.AppSettings["urlBase"] + "/api/Consultacodigodocumental/" + codigo_documental);
                RestRequest requestInfo;
                IRestResponse responseInfo;
                requestInfo = new RestRequest("", Method.GET);
                requestInfo.AddParameter("Authorization", string.Format("Bearer " + api.token.access_token), ParameterType.HttpHeader);
                requestInfo.RequestFormat = DataFormat.Json;
                // Uses RestSharp's default timeout. The body is then deserialized into D_512
                // regardless of the HTTP status.
                responseInfo = restClient.Execute(requestInfo);

                //Obtiene las descripciones de las propiedades
                return deserial.Deserialize<D_512>(responseInfo);
            }
        }


        /// <summary>
        /// Produces PDF bytes with one A4 page per JPG image, or null when any step fails.
        /// </summary>
        public byte[] getImagenes(List<Imagen> imagenes)
        {
            byte[] documento=null;
            try
            {
                // With zero margins, a scaled image can fill the whole page.
                Document doc = new Document(PageSize.A4, 0, 0, 0, 0);
                using (MemoryStream ms = new MemoryStream())
                {
                    PdfWriter writer = PdfWriter.GetInstance(doc, ms);
                    doc.Open();
                    foreach(Imagen imagen in imagenes)
                    {
                        // The upper-cased comparison accepts "jpg" in any case and skips every
                        // other tipo, including "JPEG". A null tipo throws into the catch.
                        if(imagen.tipo.ToUpper().Equals("JPG"))
                        {
                            byte[] imageBytes = Convert.FromBase64String(imagen.base64);
                            Image jpg = Image.GetInstance(imageBytes);
                            // Scales down or up while keeping the aspect ratio, so the image fits
                            // within A4.
                            jpg.ScaleToFit(iTextSharp.text.PageSize.A4);
                            doc.NewPage();
                            doc.Add(jpg);
                        }
                    }
                    // Close completes the PDF in the stream; ToArray before it would copy an
                    // unfinished file.
                    doc.Close();
                    documento = ms.ToArray();
                    ms.Close();
                }
            }
            catch (Exception)
            {
                // documento is only set after a successful Close, so a failure such as a bad
                // base64 string yields null.
                return documento;
            }
            return documento;
        }
    }
}
