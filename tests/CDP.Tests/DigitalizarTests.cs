using AccesoZALNETRA_API;
using Entidades.Digitalizar;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace CDP.Tests
{
    /// <summary>
    /// El cliente del DMS contra el sustituto de stubs/DmsStub (App.config apunta a él)
    /// </summary>
    public class DigitalizarTests
    {
        /// <summary>
        /// Builds a client from the App.config settings; passing secreto replaces only the client
        /// secret, which lets a test present wrong credentials.
        /// </summary>
        static API Api(string secreto = null) => new API
        {
            urlOAuth = ConfigurationManager.AppSettings["urlOAuth"],
            urlBase = ConfigurationManager.AppSettings["urlBase"],
            client_id = ConfigurationManager.AppSettings["client_id"],
            client_secret = secreto ?? ConfigurationManager.AppSettings["client_secret"]
        };

        /// <summary>
        /// Returns the data of the property with exactly that name; Find gives null when none
        /// matches, so a missing name throws NullReferenceException instead of failing an
        /// assertion.
        /// </summary>
        static string Dato(List<Propiedades> propiedades, string nombre) => propiedades.Find(p => p.prd_nombre == nombre).datos;

        [Fact]
        public void ObtenerToken_da_acceso_al_cliente_y_lo_niega_a_otro()
        {
            API api = Api();
            // Success leaves the issued token on the same client object, which the next check
            // reads; a wrong secret is refused with status 400.
            Assert.Equal(200, api.ObtenerToken().status_code);
            Assert.False(string.IsNullOrEmpty(api.token.access_token));
            Assert.Equal(400, Api("otro-secreto").ObtenerToken().status_code);
        }

        [Fact]
        public void TokenValido_solo_para_un_token_emitido()
        {
            API api = Api();
            api.ObtenerToken();
            Assert.True(api.TokenValido());
            // The server has no record of an invented token, so the same client must now report it
            // as invalid.
            api.token.access_token = "inventado";
            Assert.False(api.TokenValido());
        }

        [Fact]
        public void Documento156_se_digitaliza_y_se_lee_por_su_codigo()
        {
            // Politica_de_compra is left null and is expected back as a null datum, not an empty
            // string; the extra property added as '% rebeat' is expected back under '% REBEAT'.
            var propiedades = new D_156_Propiedades { Monto = 1500.5, Comprador = "ANA TORRES", Linea = "GENERICOS", Politica_de_compra = null };
            propiedades.GetPropiedades.Add(new Propiedades { prd_nombre = "% rebeat", datos = "5" });
            var doc = new D_156 { usuarioRegistra = "jperez", ipRegistra = "127.0.0.1", propiedades = propiedades.GetPropiedades };
            doc.propietario.ciPasRuc = "0990001112001";
            Mensaje mensaje = new DigitalizarDocumento().DigitalizarDocuento156(doc);
            Assert.Equal(200, mensaje.status_code);

            D_156 leido = new DigitalizarDocumento().getDocumento156(mensaje.mensaje);
            Assert.Equal(int.Parse(mensaje.mensaje), leido.codigo);
            Assert.Equal("jperez", leido.usuarioRegistra);
            Assert.Equal("ANA TORRES", Dato(leido.propiedades, "COMPRADOR"));
            Assert.Equal("GENERICOS", Dato(leido.propiedades, "LINEA"));
            // The expected text comes from the current culture, so the comparison follows the
            // machine's decimal separator, for example '1500,5' under a comma culture.
            Assert.Equal(1500.5.ToString(), Dato(leido.propiedades, "MONTO"));
            Assert.Equal("5", Dato(leido.propiedades, "% REBEAT"));
            Assert.Null(Dato(leido.propiedades, "POLITICA DE COMPRA"));
        }

        [Fact]
        public void Documento512_se_digitaliza_y_se_lee_por_su_codigo()
        {
            // Dates are expected back as year/month/day with slashes, so 1 December 2026 reads
            // '2026/12/01'.
            var propiedades = new D_512_Propiedades { Di = "DI-88", Usuario = "mlopez", Comprador = null, Fecha_emision = new DateTime(2026, 12, 1) };
            var doc = new D_512 { usuarioRegistra = "mlopez", propiedades = propiedades.GetPropiedades };
            Mensaje mensaje = new DigitalizarDocumento512().DigitalizarDocumento_512(doc);
            Assert.Equal(200, mensaje.status_code);

            D_512 leido = new DigitalizarDocumento512().getDocumento512(mensaje.mensaje);
            Assert.Equal("DI-88", Dato(leido.propiedades, "DI"));
            Assert.Equal("2026/12/01", Dato(leido.propiedades, "FECHA EMISION"));

            // A property missing from template 512's structure makes the client throw an Exception
            // whose message names both the property and the template.
            doc.propiedades.Add(new Propiedades { prd_nombre = "COMPRA", datos = "parcial" });
            Exception error = Assert.Throws<Exception>(() => new DigitalizarDocumento512().DigitalizarDocumento_512(doc));
            Assert.Equal("Error en digitalización, la propiedad COMPRA no existe en la plantilla 512.", error.Message);
        }

        [Fact]
        public void Documento67_se_digitaliza_y_se_lee_por_su_codigo()
        {
            var propiedades = new D_67_Propiedades { ID_Promocion = "P-9", Nombre_Promocion = null, Fecha_Fin_Promocion = new DateTime(2026, 12, 31) };
            var doc = new D_67 { usuarioRegistra = "jperez", propiedades = propiedades.GetPropiedades };
            Mensaje mensaje = new DigitalizarDocumento67().DigitalizarDocumento_67(doc);
            Assert.Equal(200, mensaje.status_code);

            D_67 leido = new DigitalizarDocumento67().getDocumento67(mensaje.mensaje);
            Assert.Equal("P-9", Dato(leido.propiedades, "ID PROMOCION"));
            Assert.Null(Dato(leido.propiedades, "NOMBRE DE LA PROMOCION"));
            Assert.Equal("2026/12/31", Dato(leido.propiedades, "FECHA FIN PROMOCION"));
        }

        [Fact]
        public void getImagenes_une_las_imagenes_jpg_en_un_pdf_de_una_pagina_cada_una()
        {
            // Two JPEG files are read from the imagenes folder beside the test binaries; the PNG
            // with empty content must produce no page, since exactly two pages are expected.
            var imagenes = new List<Imagen>();
            foreach (string nombre in new[] { "pagina1.jpg", "pagina2.jpg" })
                imagenes.Add(new Imagen { nombre = nombre, tipo = "jpg", base64 = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "imagenes", nombre))) });
            imagenes.Add(new Imagen { nombre = "nota.png", tipo = "PNG", base64 = "" });

            byte[] pdf = new DigitalizarDocumento().getImagenes(imagenes);
            string texto = Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF-", texto);
            // Counts page objects in the raw PDF text by matching '/Type /Page' while the word
            // boundary and the lookahead exclude '/Type /Pages'; ASCII decoding maps each byte to
            // one char, so binary stream data cannot split a match.
            Assert.Equal(2, Regex.Matches(texto, @"/Type\s*/Page\b(?!s)").Count);
        }

        [Fact]
        public void Program_Main_consulta_el_documento_441516()
        {
            // The executable is expected five directory levels above the test output folder, in
            // the Debug net48 build of the client project, so that project has to be built in
            // Debug first.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/AccesoZALNETRA_API/bin/Debug/net48/AccesoZALNETRA_API.exe"));
            // Standard error is redirected so its text becomes the failure message, and the
            // working directory is set to the executable's folder so relative paths resolve beside
            // it.
            var inicio = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = Path.GetDirectoryName(exe) };
            using (Process p = Process.Start(inicio))
            {
                // Reading stderr to its end before WaitForExit keeps the child from blocking on a
                // full pipe buffer; only exit code 0 passes.
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
            }
        }
    }
}
