/*
 * Checks that the HTML e-mail generator fills each template with the given values, HTML-encodes
 * text holding markup characters, writes one table row per detail item with a fixed set of cells,
 * and leaves no '$' in the page. Each test builds its own generator, whose Url is the test output
 * folder with a trailing slash. The promotion and frequent-medication tests share one two-row
 * promotion sample.
 */
using EmailTemplates;
using EmailTemplates.Model;
using System;
using System.Collections.Generic;
using Xunit;

namespace CDP.Tests
{
    public class EmailTemplatesTests
    {
        // xunit's AppDomain under Mono gives BaseDirectory without the trailing separator that an application's has
        static GenerarHtml Generador() => new GenerarHtml { Url = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };

        /// <summary>
        /// Markup characters appear in the laboratory name and in the second promotion's name, and
        /// every date column holds a distinct value, so each cell's position within a row can be
        /// checked.
        /// </summary>
        static DeudaPromocion Promocion() => new DeudaPromocion
        {
            nombre_razon = "Laboratorios Andinos",
            total = "350.50",
            laboratorio = "Andinos <Farma>",
            Detalle = new List<DeudaPromocionDetalle>
            {
                new DeudaPromocionDetalle { codigo_deuda = "PRO11", num_promocion = "77", nombre_promocion = "Dos por uno", fecha_inicio = "2026-11-01",
                    fecha_fin = "2026-11-30", fecha_cobro_desde = "2026-12-01", fecha_cobro_hasta = "2026-12-15", cobro_parcial = "N", total = "200.50" },
                new DeudaPromocionDetalle { codigo_deuda = "PRO12", num_promocion = "78", nombre_promocion = "Descuento <10%>", fecha_inicio = "2026-11-05",
                    fecha_fin = "2026-11-20", fecha_cobro_desde = "2026-12-02", fecha_cobro_hasta = "2026-12-16", cobro_parcial = "S", total = "150.00" }
            }
        };

        [Fact]
        public void setFacturaAnulada_llena_los_campos_y_una_fila_por_detalle()
        {
            // The ampersand and angle brackets in the provider and in the second detail's name
            // must come out as entities, while all other values appear verbatim.
            string html = Generador().setFacturaAnulada(new EmailFacturaAnulada
            {
                FacturaSRI = "001-002-000123", FacturaSAP = "SAP9", NumeroPedido = "PED5", Proveedor = "Andinos & Cia <S.A.>", Ruc = "0990001112001",
                Monto = "99.90", FechaAnulacion = "2026-12-10", AuladoPor = "jperez", NumeroNC = "NC-44",
                Detalle = new List<EmailFacturaAnuladaDetalle>
                {
                    new EmailFacturaAnuladaDetalle { CodigoDeuda = "AUS1", laboratorio = "L01", NombreDeuda = "Feria", ValorReversado = "60.00", NuevoSaldo = "0.00" },
                    new EmailFacturaAnuladaDetalle { CodigoDeuda = "AUS2", laboratorio = "L02", NombreDeuda = "Revista <b>", ValorReversado = "39.90", NuevoSaldo = "10.10" }
                }
            });
            Assert.Contains("001-002-000123", html);
            Assert.Contains("SAP9", html);
            Assert.Contains("jperez", html);
            Assert.Contains("NC-44", html);
            Assert.Contains("Andinos &amp; Cia &lt;S.A.&gt;", html);
            Assert.Contains("2026-12-10", html);
            // Each detail becomes one row of five cells in the order code, laboratory, debt name,
            // reversed value and new balance, with no whitespace between tags.
            Assert.Contains("<tr><td>AUS1</td><td>L01</td><td>Feria</td><td>60.00</td><td>0.00</td></tr>", html);
            Assert.Contains("<tr><td>AUS2</td><td>L02</td><td>Revista &lt;b&gt;</td><td>39.90</td><td>10.10</td></tr>", html);
            Assert.DoesNotContain("$", html);
        }

        [Fact]
        public void setDeudaPromocion_llena_los_campos_y_nueve_columnas_por_detalle()
        {
            string html = Generador().setDeudaPromocion(Promocion());
            // Names are expected upper-cased before encoding: otherwise the entities would read
            // &LT; and &GT;, so 'Andinos <Farma>' must appear as 'ANDINOS &lt;FARMA&gt;'.
            Assert.Contains("LABORATORIOS ANDINOS", html);
            Assert.Contains("ANDINOS &lt;FARMA&gt;", html);
            Assert.Contains("350.50", html);
            // A promotion row has nine cells: code, promotion number (centred), name, the two
            // promotion dates, the two collection dates, the partial-collection flag (centred) and
            // the total.
            Assert.Contains("<tr><td>PRO11</td><td style='text-align:center'>77</td><td>Dos por uno</td><td>2026-11-01</td><td>2026-11-30</td><td>2026-12-01</td><td>2026-12-15</td><td style='text-align:center'>N</td><td>200.50</td></tr>", html);
            Assert.Contains("<td>PRO12</td>", html);
            Assert.DoesNotContain("$", html);
        }

        [Fact]
        public void setDeudaMedicacionFrecuente_llena_los_campos_y_cinco_columnas_por_detalle()
        {
            // The frequent-medication page reuses the promotion sample but keeps five cells per
            // row: code, name, the two collection dates and total, dropping the number, the
            // promotion dates and the flag.
            string html = Generador().setDeudaMedicacionFrecuente(Promocion());
            Assert.Contains("LABORATORIOS ANDINOS", html);
            Assert.Contains("ANDINOS &lt;FARMA&gt;", html);
            Assert.Contains("<tr><td>PRO11</td><td>Dos por uno</td><td>2026-12-01</td><td>2026-12-15</td><td>200.50</td></tr>", html);
            // The second row checks that the promotion name is encoded inside the table too, with
            // the percent sign left as is.
            Assert.Contains("<tr><td>PRO12</td><td>Descuento &lt;10%&gt;</td><td>2026-12-02</td><td>2026-12-16</td><td>150.00</td></tr>", html);
            Assert.DoesNotContain("$", html);
        }
    }
}
