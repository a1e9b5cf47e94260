// Stand-in for the ixnoVia DMS (document-management) REST server, which cannot be had here. It serves what
// AccesoZALNETRA_API calls: POST {base}/oauth/token, GET {base}/API/TestAuth, GET and POST {base}/api/Documento/{plantilla}
// and GET {base}/api/Consultacodigodocumental/{codigo}. It issues and checks tokens for one client, answers the empty
// structure of templates 156, 512 and 67 (property names taken from D_156_Propiedades, D_512_Propiedades and
// D_67_Propiedades), keeps in memory each document it is sent under a new documentary code and returns it by that code.
// Usage: mono DmsStub.exe [port=5080] [client_id=cdp] [client_secret=cdp-secret]
using Entidades.Digitalizar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace DmsStub
{
    internal class Program
    {
        static readonly Dictionary<string, Type> plantillas = new Dictionary<string, Type>
        {
            { "156", typeof(D_156_Propiedades) }, { "512", typeof(D_512_Propiedades) }, { "67", typeof(D_67_Propiedades) }
        };
        static readonly HashSet<string> tokens = new HashSet<string>();
        static readonly Dictionary<int, string> documentos = new Dictionary<int, string>();
        static string clientId, clientSecret;

        private static void Main(string[] args)
        {
            string puerto = args.Length > 0 ? args[0] : "5080";
            clientId = args.Length > 1 ? args[1] : "cdp";
            clientSecret = args.Length > 2 ? args[2] : "cdp-secret";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("DMS stand-in on http://127.0.0.1:" + puerto + "/ for client " + clientId);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int status;
                object respuesta;
                try
                {
                    respuesta = Atender(ctx.Request, out status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    respuesta = new { status_code = 500, mensaje = ex.Message };
                }
                byte[] cuerpo = Encoding.UTF8.GetBytes(respuesta as string ?? JsonConvert.SerializeObject(respuesta));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                ctx.Response.Close();
            }
        }

        static object Atender(HttpListenerRequest req, out int status)
        {
            string ruta = req.Url.AbsolutePath.TrimEnd('/');
            string cuerpo = new StreamReader(req.InputStream, req.ContentEncoding).ReadToEnd();
            status = 200;
            if (req.HttpMethod == "POST" && ruta.EndsWith("/oauth/token", StringComparison.OrdinalIgnoreCase))
            {
                NameValueCollection form = HttpUtility.ParseQueryString(cuerpo);
                if (form["client_id"] != clientId || form["client_secret"] != clientSecret)
                {
                    status = 400;
                    return new { error = "invalid_client" };
                }
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                // Tokens are stored for the life of the process and never removed. A token here
                // therefore stays valid after the 3600 seconds that expires_in reports, whereas an
                // OAuth server that reports that lifetime rejects the token once it has passed.
                return new { access_token = token, expires_in = 3600, token_type = "bearer" };
            }
            string autorizacion = req.Headers["Authorization"] ?? "";
            if (!autorizacion.StartsWith("Bearer ") || !tokens.Contains(autorizacion.Substring(7)))
            {
                status = 401;
                return new { status_code = 401, mensaje = "Token no válido." };
            }
            string[] partes = ruta.Split('/');
            string ultimo = partes.Last(), recurso = partes[partes.Length - 2].ToLower();
            if (ruta.EndsWith("/API/TestAuth", StringComparison.OrdinalIgnoreCase))
                return new { status_code = 200, mensaje = "Token válido." };
            if (recurso == "documento" && plantillas.ContainsKey(ultimo) && req.HttpMethod == "GET")
                return Plantilla(ultimo);
            if (recurso == "documento" && plantillas.ContainsKey(ultimo) && req.HttpMethod == "POST")
            {
                JObject documento = JObject.Parse(cuerpo);
                int codigo = documentos.Count + 1;
                documento["codigo"] = codigo;
                documentos[codigo] = documento.ToString(Formatting.None);
                return new { status_code = 200, mensaje = codigo.ToString() };
            }
            int buscado;
            if (recurso == "consultacodigodocumental" && int.TryParse(ultimo, out buscado) && documentos.ContainsKey(buscado))
                return documentos[buscado];
            status = 404;
            return new { status_code = 404, mensaje = "No existe " + req.HttpMethod + " " + ruta };
        }

        /// <summary>
        /// Estructura vacía de la plantilla: una propiedad por cada una que su clase *_Propiedades registra
        /// </summary>
        static object Plantilla(string numero)
        {
            object propiedades = Activator.CreateInstance(plantillas[numero]);
            foreach (var p in plantillas[numero].GetProperties().Where(p => p.Name != "GetPropiedades"))
                p.SetValue(propiedades, p.PropertyType == typeof(string) ? "" : Activator.CreateInstance(p.PropertyType));
            var lista = (List<Propiedades>)plantillas[numero].GetProperty("GetPropiedades").GetValue(propiedades);
            return new
            {
                codigo = 0,
                nombre = "Plantilla " + numero,
                propietario = new Propietario(),
                propiedades = lista.Select((p, i) => new Propiedades { prd_codigo = i + 1, prd_nombre = p.prd_nombre, tpd_nombre = "TEXTO" }),
                imagenes = new List<Imagen>()
            };
        }
    }
}
