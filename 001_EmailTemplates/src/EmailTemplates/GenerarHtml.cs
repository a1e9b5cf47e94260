using EmailTemplates.Model;
using System;

namespace EmailTemplates
{
    public class GenerarHtml
    {
        public string Url { get; set; }

        public GenerarHtml()
        {
            Url = AppDomain.CurrentDomain.BaseDirectory;
        }

        public string setFacturaAnulada(EmailFacturaAnulada factura)
        {
            string path = Url + "AnulacionFacturas/facturaAnulada.html";


            string contenidoHtml = System.IO.File.ReadAllText(path);

            contenidoHtml = contenidoHtml.Replace("$FacturaSRI", factura.FacturaSRI);
            contenidoHtml = contenidoHtml.Replace("$FacturaSAP", factura.FacturaSAP);
            contenidoHtml = contenidoHtml.Replace("$NumeroPedido", factura.NumeroPedido);
            contenidoHtml = contenidoHtml.Replace("$Proveedor", factura.Proveedor);
            contenidoHtml = contenidoHtml.Replace("$Ruc", factura.Ruc);
            contenidoHtml = contenidoHtml.Replace("$Monto", factura.Monto);
            contenidoHtml = contenidoHtml.Replace("$Fecha", factura.FechaAnulacion);
            contenidoHtml = contenidoHtml.Replace("$AnuladoPor", factura.AuladoPor);
            contenidoHtml = contenidoHtml.Replace("$NotaCredito", factura.NumeroNC);

            string item = string.Empty;
            foreach (EmailFacturaAnuladaDetalle detalle in factura.Detalle)
            {
                item += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", detalle.CodigoDeuda,
                                                         detalle.laboratorio,
                                                         detalle.NombreDeuda,
                                                         detalle.ValorReversado,
                                                         detalle.NuevoSaldo);
            }

            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }

        public string setDeudaPromocion(DeudaPromocion promo)
        {
            string path = Url + "Promociones/deudaPromocion.html";

            string contenidoHtml = System.IO.File.ReadAllText(path);
           
            contenidoHtml = contenidoHtml.Replace("$NombreRazon", promo.nombre_razon.ToUpper());
            contenidoHtml = contenidoHtml.Replace("$Total", promo.total);
            contenidoHtml = contenidoHtml.Replace("$Laboratorio", promo.laboratorio.ToUpper());


            string item = string.Empty;
            foreach (DeudaPromocionDetalle detalle in promo.Detalle)
            {


                string row = "<tr>";
                for (int i = 0; i < 9; i++)
                {
                    if(i == 1 || i == 7)
                        row += "<td style='text-align:center'>{" + i + "}</td>";
                    else
                        row += "<td>{" + i + "}</td>";
                }

                row += "</tr>";

                item += string.Format(row,
                detalle.codigo_deuda,
                detalle.num_promocion,
                detalle.nombre_promocion,
                detalle.fecha_inicio,
                detalle.fecha_fin,
                detalle.fecha_cobro_desde,
                detalle.fecha_cobro_hasta,
                detalle.cobro_parcial,
                detalle.total);
            }

            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }


        public string setDeudaMedicacionFrecuente(DeudaPromocion promo)
        {
            string path = Url + "Promociones/medicacionFrecuente.html";


            string contenidoHtml = System.IO.File.ReadAllText(path);

            contenidoHtml = contenidoHtml.Replace("$NombreRazon", promo.nombre_razon.ToUpper());
            contenidoHtml = contenidoHtml.Replace("$Total", promo.total);
            contenidoHtml = contenidoHtml.Replace("$Laboratorio", promo.laboratorio.ToUpper());

            string item = string.Empty;
            foreach (DeudaPromocionDetalle detalle in promo.Detalle)
            {
                string row = "<tr>";
                for (int i = 0; i < 5; i++)
                {
                    row += "<td>{" + i + "}</td>";
                }
                  
                row += "</tr>";

                item += string.Format(row,
                    detalle.codigo_deuda,
                    detalle.nombre_promocion,
                    detalle.fecha_cobro_desde,
                    detalle.fecha_cobro_hasta,
                    detalle.total
                    );
            }

            contenidoHtml = contenidoHtml.Replace("$tabla", item);

            return contenidoHtml;
        }


    }
}
