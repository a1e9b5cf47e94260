/*
 * Fills HTML email bodies from template files under the application's base directory, one method
 * per template. Each method reads its file, swaps `$`-prefixed placeholders for HTML-encoded model
 * values, and builds table rows from the model's detail list. The rows go into the `$tabla`
 * placeholder. The only shared state is `Url`, the folder the template paths are built on.
 */
using EmailTemplates.Model;
using System;
using System.Net;

namespace EmailTemplates
{
    public class GenerarHtml
    {
        /// <summary>
        /// Root folder for every template path; each method appends a relative path with plain
        /// string concatenation, so the value must end with a directory separator.
        /// </summary>
        public string Url { get; set; }

        public GenerarHtml()
        {
            // The application base directory normally ends with a separator, so for example
            // "AnulacionFacturas/facturaAnulada.html" can be appended directly.
            Url = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Builds the cancelled-invoice email: it fills the header fields, then writes one
        /// five-column row per detail item.
        /// </summary>
        public string setFacturaAnulada(EmailFacturaAnulada factura)
        {
            string path = Url + "AnulacionFacturas/facturaAnulada.html";


            // Throws if the template file is missing; no placeholder work happens before the file
            // is read.
            string contenidoHtml = System.IO.File.ReadAllText(path);

            // `string.Replace` swaps every occurrence, so a placeholder that appears several times
            // in the template is filled everywhere. Values are encoded so markup characters in the
            // data show as text.
            contenidoHtml = contenidoHtml.Replace("$FacturaSRI", WebUtility.HtmlEncode(factura.FacturaSRI));
            contenidoHtml = contenidoHtml.Replace("$FacturaSAP", WebUtility.HtmlEncode(factura.FacturaSAP));
            contenidoHtml = contenidoHtml.Replace("$NumeroPedido", WebUtility.HtmlEncode(factura.NumeroPedido));
            contenidoHtml = contenidoHtml.Replace("$Proveedor", WebUtility.HtmlEncode(factura.Proveedor));
            contenidoHtml = contenidoHtml.Replace("$Ruc", WebUtility.HtmlEncode(factura.Ruc));
            contenidoHtml = contenidoHtml.Replace("$Monto", WebUtility.HtmlEncode(factura.Monto));
            contenidoHtml = contenidoHtml.Replace("$Fecha", WebUtility.HtmlEncode(factura.FechaAnulacion));
            contenidoHtml = contenidoHtml.Replace("$AnuladoPor", WebUtility.HtmlEncode(factura.AuladoPor));
            contenidoHtml = contenidoHtml.Replace("$NotaCredito", WebUtility.HtmlEncode(factura.NumeroNC));

            // Rows are appended one by one; an empty `Detalle` leaves `item` empty.
            string item = string.Empty;
            foreach (EmailFacturaAnuladaDetalle detalle in factura.Detalle)
            {
                item += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", WebUtility.HtmlEncode(detalle.CodigoDeuda),
                                                         WebUtility.HtmlEncode(detalle.laboratorio),
                                                         WebUtility.HtmlEncode(detalle.NombreDeuda),
                                                         WebUtility.HtmlEncode(detalle.ValorReversado),
                                                         WebUtility.HtmlEncode(detalle.NuevoSaldo));
            }

            // The row markup is inserted as-is; each cell was already encoded when its row was
            // built.
            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }

        /// <summary>
        /// Builds the promotion-debt email with a nine-column table; the header fields are the same
        /// as in the frequent-medication version.
        /// </summary>
        public string setDeudaPromocion(DeudaPromocion promo)
        {
            string path = Url + "Promociones/deudaPromocion.html";

            string contenidoHtml = System.IO.File.ReadAllText(path);
           
            // `ToUpper` throws if `nombre_razon` or `laboratorio` is null, so both must be set.
            contenidoHtml = contenidoHtml.Replace("$NombreRazon", WebUtility.HtmlEncode(promo.nombre_razon.ToUpper()));
            contenidoHtml = contenidoHtml.Replace("$Total", WebUtility.HtmlEncode(promo.total));
            contenidoHtml = contenidoHtml.Replace("$Laboratorio", WebUtility.HtmlEncode(promo.laboratorio.ToUpper()));


            string item = string.Empty;
            foreach (DeudaPromocionDetalle detalle in promo.Detalle)
            {


                string row = "<tr>";
                // Builds a format string with placeholders {0} through {8}, one per value passed
                // below.
                for (int i = 0; i < 9; i++)
                {
                    // Columns 1 and 7 (`num_promocion` and `cobro_parcial`) are centered. For i=1
                    // the cell is `<td style='text-align:center'>{1}</td>`.
                    if(i == 1 || i == 7)
                        row += "<td style='text-align:center'>{" + i + "}</td>";
                    else
                        row += "<td>{" + i + "}</td>";
                }

                row += "</tr>";

                // The data is passed as format arguments rather than as part of the format string,
                // so braces in the data do not break `string.Format`.
                item += string.Format(row,
                WebUtility.HtmlEncode(detalle.codigo_deuda),
                WebUtility.HtmlEncode(detalle.num_promocion),
                WebUtility.HtmlEncode(detalle.nombre_promocion),
                WebUtility.HtmlEncode(detalle.fecha_inicio),
                WebUtility.HtmlEncode(detalle.fecha_fin),
                WebUtility.HtmlEncode(detalle.fecha_cobro_desde),
                WebUtility.HtmlEncode(detalle.fecha_cobro_hasta),
                WebUtility.HtmlEncode(detalle.cobro_parcial),
                WebUtility.HtmlEncode(detalle.total));
            }

            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }


        /// <summary>
        /// Uses the same header placeholders as `setDeudaPromocion`, but a different template and a
        /// five-column table.
        /// </summary>
        public string setDeudaMedicacionFrecuente(DeudaPromocion promo)
        {
            string path = Url + "Promociones/medicacionFrecuente.html";


            string contenidoHtml = System.IO.File.ReadAllText(path);

            contenidoHtml = contenidoHtml.Replace("$NombreRazon", WebUtility.HtmlEncode(promo.nombre_razon.ToUpper()));
            contenidoHtml = contenidoHtml.Replace("$Total", WebUtility.HtmlEncode(promo.total));
            contenidoHtml = contenidoHtml.Replace("$Laboratorio", WebUtility.HtmlEncode(promo.laboratorio.ToUpper()));

            string item = string.Empty;
            foreach (DeudaPromocionDetalle detalle in promo.Detalle)
            {
                string row = "<tr>";
                // Yields {0} to {4}, which must match the five arguments in the `Format` call.
                for (int i = 0; i < 5; i++)
                {
                    row += "<td>{" + i + "}</td>";
                }
                  
                row += "</tr>";

                item += string.Format(row,
                    WebUtility.HtmlEncode(detalle.codigo_deuda),
                    WebUtility.HtmlEncode(detalle.nombre_promocion),
                    WebUtility.HtmlEncode(detalle.fecha_cobro_desde),
                    WebUtility.HtmlEncode(detalle.fecha_cobro_hasta),
                    WebUtility.HtmlEncode(detalle.total)
                    );
            }

            // An empty `Detalle` replaces `$tabla` with nothing.
            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }


    }
}
