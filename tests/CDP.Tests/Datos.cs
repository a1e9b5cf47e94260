/*
 * Shared helpers for the integration tests: they run SQL against the PostgreSQL database named by
 * the CDP connection string, create a fresh provider with its related catalogue rows, and call the
 * running service over SOAP or plain HTTP at the base address taken from CDP_URL. The names built
 * here carry a random eight-character suffix from Unico, so tests can share one database without
 * colliding. The network helpers block on .Result, and each SQL helper opens its own connection
 * per call.
 */
using Dapper;
using Npgsql;
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;

namespace CDP.Tests
{
    /// <summary>
    /// Un proveedor con su clase, comprador principal, usuario y tipo de deuda, propios de cada prueba
    /// </summary>
    public class Proveedor
    {
        public string Ruc { get; set; }
        public string Clase { get; set; }
        public string Tipo { get; set; }
        public string Usuario { get; set; }
    }

    public static class Datos
    {
        /// <summary>
        /// Falls back to local port 8080 when CDP_URL is unset; routes are appended directly to
        /// this value, so it needs its trailing slash.
        /// </summary>
        public static readonly string Url = Environment.GetEnvironmentVariable("CDP_URL") ?? "http://127.0.0.1:8080/";
        /// <summary>
        /// A single client is shared by every call; a call taking longer than three minutes fails
        /// with a timeout.
        /// </summary>
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };

        /// <summary>
        /// Gives the first eight lowercase hex digits of a new GUID; each provider's Ruc, Clase,
        /// Tipo and Usuario all derive from one such value.
        /// </summary>
        public static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 8);

        public static void Ejecutar(string sql, object p = null)
        {
            using (var cn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CDP"].ConnectionString))
                cn.Execute(sql, p);
        }

        public static T Valor<T>(string sql, object p = null)
        {
            using (var cn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CDP"].ConnectionString))
                return cn.ExecuteScalar<T>(sql, p);
        }

        public static Proveedor NuevoProveedor()
        {
            string id = Unico();
            // With id '3f2a9c01' this gives Ruc '093f2a9c01', Clase 'C3f2a9c01', Tipo 'T3f2a9c'
            // (only six digits kept) and Usuario 'u3f2a9c01'.
            var p = new Proveedor { Ruc = "09" + id, Clase = "C" + id, Tipo = "T" + id.Substring(0, 6), Usuario = "u" + id };
            // Most inserts name no columns and so depend on each table's column order; the
            // provider gets a secondary and a principal buyer, prefixed C2 and C1, and
            // ServicioTests expects the C1 one back as principal.
            Ejecutar(@"INSERT INTO cdp.tbl_proveedores VALUES (@Ruc, 'PROVEEDOR ' || @Ruc);
                INSERT INTO cdp.tbl_clases VALUES (@Clase, 'LAB ' || @Clase);
                INSERT INTO cdp.tbl_proveedores_compradores VALUES (@Ruc, 'C2' || @Ruc, 'SECUNDARIO'), (@Ruc, 'C1' || @Ruc, 'PRINCIPAL');
                INSERT INTO ppr.tbl_LaboratorioProveedorComprador VALUES (@Ruc, @Clase, 'usr' || @Clase);
                INSERT INTO cdp.Usuarios VALUES (@Usuario, @Usuario || '@empresa.example');
                INSERT INTO cdp.CDP_CatalogoAplicaciones (ctapp_codigo, ctapp_nombre) VALUES (@Tipo, 'TIPO ' || @Tipo);", p);
            return p;
        }

        /// <summary>
        /// Llama por SOAP 1.1 a la operación del servicio y devuelve el elemento {operación}Result de la respuesta
        /// </summary>
        public static XElement Soap(string servicio, string accion, string cuerpo)
        {
            // The operation is the last path segment of the SOAP action, so an action
            // 'ns/IServicio/getX' gives 'getX', and the element sought is 'getXResult' in any
            // namespace.
            string operacion = accion.Split('/').Last();
            var contenido = new StringContent("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + cuerpo + "</s:Body></s:Envelope>",
                Encoding.UTF8, "text/xml");
            // SOAP 1.1 carries the action in a quoted SOAPAction header; cuerpo is inserted
            // unescaped, so it must already be well-formed XML for the Body.
            contenido.Headers.Add("SOAPAction", "\"" + accion + "\"");
            string respuesta = http.PostAsync(Url + servicio, contenido).Result.Content.ReadAsStringAsync().Result;
            XElement resultado = XDocument.Parse(respuesta).Descendants().FirstOrDefault(e => e.Name.LocalName == operacion + "Result");
            // A fault or any reply without the Result element is thrown with the whole response
            // text as the message, so the server's answer shows in the failing test.
            if (resultado == null)
                throw new Exception(respuesta);
            return resultado;
        }

        /// <summary>
        /// Sends a request with an optional JSON body and returns the response whatever its status
        /// code, leaving every check to the caller.
        /// </summary>
        public static HttpResponseMessage Http(HttpMethod metodo, string ruta, string json = null)
        {
            var req = new HttpRequestMessage(metodo, Url + ruta);
            if (json != null)
                req.Content = new StringContent(json, Encoding.UTF8, "application/json");
            return http.SendAsync(req).Result;
        }
    }
}
