/*
 * Exposes the debt-control operations as ASMX web methods. IngresarDeudaAuspicio follows the same
 * flow as cdp.IngresarDeuda but takes a single model object. It also stores a document subtype and
 * uses a template that shows it, and it shares the same log file and lock. The remaining web
 * methods forward their arguments unchanged to a new CDP_DeudasProvdServicio or
 * RecepcionMercaderiaServicio and return that service's result. None of them keeps any state
 * between calls.
 */
using AccesoDatosEF.Acceso;
using Entidades;
using Entidades.ControlDeudaProveedor;
using Servicio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using WcfCDP.modelos;
using static System.Net.Mime.MediaTypeNames;

namespace WcfCDP
{
    /// <summary>
    /// Descripción breve de ws_cdp_new
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ws_cdpNew : System.Web.Services.WebService
    {

        /// <summary>
        /// Registers one debt from deudaAuspicioModel and returns "ok,&lt;code&gt;" or
        /// "error,&lt;text&gt;". A failure after the save still returns "ok,&lt;code&gt;", through
        /// the catch block's check of codigoRegistro.
        /// </summary>
        [WebMethod]
        public string IngresarDeudaAuspicio(DeudaAuspicioModel deudaAuspicioModel)
        {
            // Kept outside the try so the catch block can cc the user once the lookup has
            // succeeded.
            vta_UsuarioInfo userInfoObj = null;
            // Becomes "Registrada <code>" only after a successful save. The catch block uses this
            // prefix to decide between an "ok" and an "error" reply.
            string codigoRegistro = "No Registrada";

            try
            {
                CDP_DeudasProvdServicio servicio = new CDP_DeudasProvdServicio();
                userInfoObj = servicio.getUsuarioInfo(deudaAuspicioModel.usuario);
                if (userInfoObj == null)
                {
                    throw new Exception("No se ha podido obtener información del usuario " + deudaAuspicioModel.usuario);
                }

                // Same file and lock as cdp, so entries from both services interleave line by
                // line, not within a line.
                lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " NUEVA TRANSACCION **********************************");
                //A) Verificando sino existe un registro duplicado
                string existeDuplicado = servicio.ExisteDocumentoAuspicio(deudaAuspicioModel.tipo_documento, deudaAuspicioModel.num_documento);
                // Only the exact string "OK" means no duplicate exists. Any other value is
                // reported as the code of the existing debt.
                if (!existeDuplicado.Equals("OK"))
                {
                    throw new Exception("La deuda ya se encuentra registrada con el código " + existeDuplicado);
                }
                //B) Insertando la Deuda...
                var carpetaEmail = HttpContext.Current.Request.PhysicalApplicationPath + @"assets/emails/";
                // The success template differs from cdp's because it has a $subtipo placeholder.
                // Both templates are read before the save, so a missing file stops the request
                // before anything is written.
                var templateEmail = File.ReadAllText(carpetaEmail + "NuevaDeudaSubtipo.html");
                var templateErrorEmail = File.ReadAllText(carpetaEmail + "ErrorDeuda.html");

                // Logging the whole model is wrapped so that a failure in the model's ToString or
                // in the file write cannot abort the registration.
                try
                {
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + deudaAuspicioModel.ToString());
                }
                catch (Exception) { }

                string proveedorNombre = servicio.getNombreProveedor(deudaAuspicioModel.ruc_proveedor);
                string claseNombre = servicio.getNombreClase(deudaAuspicioModel.clase);
                if (string.IsNullOrEmpty(proveedorNombre))
                {
                    throw new Exception("No se pudo obtener el nombre del proveedor, el RUC no se encuentra registrado.");
                }
                if (string.IsNullOrEmpty(claseNombre))
                {
                    throw new Exception("No se pudo obtener el Laboratorio, la clase '" + deudaAuspicioModel.clase + "' no existe.");
                }
                // The supplier and the class must be linked to each other, not just exist.
                if (!servicio.isProveedorClase(deudaAuspicioModel.ruc_proveedor, deudaAuspicioModel.clase))
                {
                    throw new Exception("El proveedor " + proveedorNombre + " con RUC " + deudaAuspicioModel.ruc_proveedor + " no tiene asignado un Laboratorio " + deudaAuspicioModel.clase + ". Contáctese con el Administador del Sistema.");
                }
                DeudaProveedor deudaProvedor = new DeudaProveedor();
                deudaProvedor.id_proveedor = deudaAuspicioModel.ruc_proveedor;
                deudaProvedor.observacion = "Código Documento: " + deudaAuspicioModel.num_documento;
                deudaProvedor.valortotal_deuda = deudaAuspicioModel.valor;
                deudaProvedor.fecha_deuda = DateTime.Now;
                deudaProvedor.clase = deudaAuspicioModel.clase;
                deudaProvedor.usuario_creacion = deudaAuspicioModel.usuario;
                deudaProvedor.observacionkrd = deudaAuspicioModel.descripcion;
                deudaProvedor.codigoApp = deudaAuspicioModel.tipo_documento;
                deudaProvedor.nombre_deuda = deudaAuspicioModel.descripcion;
                // The registration code is requested from the document type before the
                // principal-buyer check. A request rejected there has therefore already called
                // getNuevoCodigo.
                deudaProvedor.codigo_registro = servicio.getNuevoCodigo(deudaProvedor.codigoApp);
                deudaProvedor.id_comprador_principal = servicio.getCompradorPrincipal(deudaAuspicioModel.ruc_proveedor);
                deudaProvedor.dpr_plan_mercadeo = deudaAuspicioModel.codigo_plan_mercadeo;
                deudaProvedor.dpr_auspicio = deudaAuspicioModel.codigo_auspicio;
                deudaProvedor.dpr_anio_gestion = deudaProvedor.fecha_deuda.Year;
                deudaProvedor.dpr_mes_gestion = deudaProvedor.fecha_deuda.Month;
                deudaProvedor.dpr_es_portal = null;
                // A null or empty subtype falls back to "SOA", the fixed value cdp.IngresarDeuda
                // always uses. Any other value is stored as sent.
                if (string.IsNullOrEmpty(deudaAuspicioModel.subtipo_documento))
                {
                    deudaProvedor.drp_codigo_subtipo = "SOA";
                }
                else
                {
                    deudaProvedor.drp_codigo_subtipo = deudaAuspicioModel.subtipo_documento;
                }

                if (string.IsNullOrEmpty(deudaProvedor.id_comprador_principal))
                {
                    throw new Exception("No se ha definido el proveedor principal para el RUC " + deudaAuspicioModel.ruc_proveedor);
                }
                deudaProvedor.clase_usuario = deudaAuspicioModel.usuario_clase;
                deudaProvedor.origen_deuda = "TODOS";
                //Obtener mes actual
                DateTime today = DateTime.Now;
                // Negotiation runs from the 1st to the last day of the current month. Adding one
                // month to the 1st and subtracting a day lands on the 30th in a 30-day month, or
                // the 28th or 29th in February.
                DateTime firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
                DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                deudaProvedor.negociacion_desde = firstDayOfMonth;
                deudaProvedor.negociacion_hasta = lastDayOfMonth;
                deudaProvedor.tipo_ingreso = "A";

                // Only the exact lowercase "ok" counts as a successful save. Any other text
                // becomes the error in the mail and the reply.
                String resp = servicio.grabarDeuda(deudaProvedor);
                if (resp.Equals("ok"))
                {
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Deuda insertada " + deudaProvedor.codigo_registro + ": " + deudaAuspicioModel.num_documento + ", Tipo DOcumento: " + deudaAuspicioModel.tipo_documento + ", Ruc y Clase: " + deudaAuspicioModel.ruc_proveedor + " " + deudaAuspicioModel.clase + ", Valor: " + deudaAuspicioModel.valor.ToString() + ", Descripción " + deudaAuspicioModel.descripcion);
                    // Set before the mail steps so that a failure in them still leads the catch
                    // block to answer "ok" with this code.
                    codigoRegistro = "Registrada " + deudaProvedor.codigo_registro;
                    //D) Enviando mail de confirmación....
                    VTA_CDP_DeudasProveedores deudaVta = servicio.getDeudaVTA(deudaProvedor.codigo_registro, deudaProvedor.id_proveedor, deudaProvedor.clase);

                    templateEmail = templateEmail.Replace("$tipo", HttpUtility.HtmlEncode(deudaVta.ctapp_nombre));
                    // The subtype name from the view is upper-cased with the current culture
                    // before encoding.
                    templateEmail = templateEmail.Replace("$subtipo", HttpUtility.HtmlEncode(deudaVta.subtipo_nombre.ToUpper()));
                    templateEmail = templateEmail.Replace("$codigo_registro", HttpUtility.HtmlEncode(deudaVta.dpr_codigo_registro));
                    // Type and number are joined with no separator. For example, type "FC" and
                    // number "001" give the reference "FC001".
                    templateEmail = templateEmail.Replace("$referencia", HttpUtility.HtmlEncode(deudaAuspicioModel.tipo_documento + deudaAuspicioModel.num_documento));
                    templateEmail = templateEmail.Replace("$proveedor", HttpUtility.HtmlEncode(deudaVta.nombre_proveedor));
                    templateEmail = templateEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(deudaVta.laboratorio));
                    templateEmail = templateEmail.Replace("$descripcion", HttpUtility.HtmlEncode(deudaVta.dpr_nombre_deuda));
                    // The decimal is not encoded, and its format follows the server's culture.
                    templateEmail = templateEmail.Replace("$valor", deudaVta.dpr_total_deuda.ToString());

                    // Queued as PENDIENTE for the requesting user, with a fixed blind-copy
                    // address. It is not sent here.
                    tbl_Mail email = new tbl_Mail();
                    email.mail_adjunto = "";
                    email.mail_asunto = "CDP - Ingreso de Deuda Externo";
                    email.mail_cc = "";
                    email.mail_cco = "usuario2@empresa.example";
                    email.mail_estado = "PENDIENTE";
                    email.mail_fecha = DateTime.Now;
                    email.mail_id = 0;
                    email.mail_imagen = "";
                    email.mail_mensaje = templateEmail;
                    email.mail_para = userInfoObj.email;
                    email.mail_usuario = deudaAuspicioModel.usuario;

                    servicio.guardarEmail(email);
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Respuesta: " + resp + ": " + deudaAuspicioModel.num_documento + ", Tipo DOcumento: " + deudaAuspicioModel.tipo_documento + ", Ruc y Clase: " + deudaAuspicioModel.ruc_proveedor + " " + deudaAuspicioModel.clase + ", Valor: " + deudaAuspicioModel.valor.ToString() + ", Descripción " + deudaAuspicioModel.descripcion);
                    return "ok," + deudaProvedor.codigo_registro;
                }
                else
                {
                    // The save failed, so the mail uses the request values, shows "N/A" as the
                    // code and carries grabarDeuda's text as the error.
                    templateErrorEmail = templateErrorEmail.Replace("$tipo", HttpUtility.HtmlEncode(deudaAuspicioModel.tipo_documento));
                    templateErrorEmail = templateErrorEmail.Replace("$codigo_registro", "N/A");
                    templateErrorEmail = templateErrorEmail.Replace("$referencia", HttpUtility.HtmlEncode(deudaAuspicioModel.num_documento));
                    templateErrorEmail = templateErrorEmail.Replace("$proveedor", HttpUtility.HtmlEncode(deudaAuspicioModel.ruc_proveedor));
                    templateErrorEmail = templateErrorEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(deudaAuspicioModel.clase));
                    templateErrorEmail = templateErrorEmail.Replace("$descripcion", HttpUtility.HtmlEncode(deudaAuspicioModel.descripcion));
                    templateErrorEmail = templateErrorEmail.Replace("$valor", deudaAuspicioModel.valor.ToString());
                    templateErrorEmail = templateErrorEmail.Replace("$error", HttpUtility.HtmlEncode(resp));

                    tbl_Mail email = new tbl_Mail();
                    email.mail_adjunto = "";
                    email.mail_asunto = "CDP - Ingreso de Deuda Externo Error";
                    email.mail_cc = userInfoObj == null ? "" : userInfoObj.email;
                    email.mail_cco = "usuario2@empresa.example";
                    email.mail_estado = "PENDIENTE";
                    email.mail_fecha = DateTime.Now;
                    email.mail_id = 0;
                    email.mail_imagen = "";
                    email.mail_mensaje = templateErrorEmail;
                    email.mail_para = "sistemas@empresa.example";
                    email.mail_usuario = deudaAuspicioModel.usuario;
                    servicio.guardarEmail(email);
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Error " + resp + ": " + deudaAuspicioModel.num_documento + ", Tipo DOcumento: " + deudaAuspicioModel.tipo_documento + ", Ruc y Clase: " + deudaAuspicioModel.ruc_proveedor + " " + deudaAuspicioModel.clase + ", Valor: " + deudaAuspicioModel.valor.ToString() + ", Descripción " + deudaAuspicioModel.descripcion);
                    return "error," + resp;
                }
            }
            catch (Exception ex)
            {
                // The path and template are rebuilt because the try block's variables are out of
                // scope here.
                var carpetaEmail = HttpContext.Current.Request.PhysicalApplicationPath + @"assets/emails/";
                var templateErrorEmail = File.ReadAllText(carpetaEmail + "ErrorDeuda.html");
                templateErrorEmail = templateErrorEmail.Replace("$tipo", HttpUtility.HtmlEncode(deudaAuspicioModel.tipo_documento));
                // Shows "No Registrada", or "Registrada <code>" when the failure followed a
                // successful save.
                templateErrorEmail = templateErrorEmail.Replace("$codigo_registro", HttpUtility.HtmlEncode(codigoRegistro));
                templateErrorEmail = templateErrorEmail.Replace("$referencia", HttpUtility.HtmlEncode(deudaAuspicioModel.num_documento));
                templateErrorEmail = templateErrorEmail.Replace("$proveedor", HttpUtility.HtmlEncode(deudaAuspicioModel.ruc_proveedor));
                templateErrorEmail = templateErrorEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(deudaAuspicioModel.clase));
                templateErrorEmail = templateErrorEmail.Replace("$descripcion", HttpUtility.HtmlEncode(deudaAuspicioModel.descripcion));
                templateErrorEmail = templateErrorEmail.Replace("$valor", deudaAuspicioModel.valor.ToString());
                templateErrorEmail = templateErrorEmail.Replace("$error", HttpUtility.HtmlEncode(ex.Message));

                tbl_Mail email = new tbl_Mail();
                email.mail_adjunto = "";
                email.mail_asunto = "CDP - Ingreso de Deuda Externo Error";
                email.mail_cc = userInfoObj == null ? "" : userInfoObj.email;
                email.mail_cco = "usuario2@empresa.example";
                email.mail_estado = "PENDIENTE";
                email.mail_fecha = DateTime.Now;
                email.mail_id = 0;
                email.mail_imagen = "";
                email.mail_mensaje = templateErrorEmail;
                email.mail_para = "sistemas@empresa.example";
                email.mail_usuario = deudaAuspicioModel.usuario;
                // A new service instance is used, since the try block's instance is not visible
                // here.
                new CDP_DeudasProvdServicio().guardarEmail(email);
                // The inner exception's message is added only to the log line. The mail and the
                // reply carry just the outer message.
                var mensaje = ex.InnerException != null ? ex.InnerException.Message : "";
                lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Error Programa " + ex.Message + "  " + mensaje + " : " + deudaAuspicioModel.num_documento + ", Tipo DOcumento: " + deudaAuspicioModel.tipo_documento + ", Ruc y Clase: " + deudaAuspicioModel.ruc_proveedor + " " + deudaAuspicioModel.clase + ", Valor: " + deudaAuspicioModel.valor.ToString() + ", Descripción " + deudaAuspicioModel.descripcion);
                //Una deuda ya grabada se responde como grabada aunque falle lo que sigue
                return codigoRegistro.StartsWith("Registrada ") ? "ok," + codigoRegistro.Substring("Registrada ".Length) : "error," + ex.Message;
            }
        }

        /// <summary>
        /// Forwards both arguments to the service and returns its list unchanged.
        /// </summary>
        [WebMethod]
        public List<VTA_CDP_DeudasProveedores> getListDeudaByCodigo(string codigo_registro, string id_proveedor)
        {
            return new CDP_DeudasProvdServicio().getListDeudaByCodigo(codigo_registro, id_proveedor);
        }

        /// <summary>
        /// Forwards to the service with the user fixed to "A", whoever calls.
        /// </summary>
        [WebMethod]
        public string setBonificacionDeuda(long recibir, string tipo_documento)
        {

            CDP_DeudasProvdServicio _servicio = new CDP_DeudasProvdServicio();

            String Usuario = "A";

            return _servicio.setBonificacionDeuda(recibir, tipo_documento, Usuario);
        }

        /// <summary>
        /// Saves the given debt directly, with none of IngresarDeudaAuspicio's checks, mail or
        /// logging. It returns grabarDeuda's string as is.
        /// </summary>
        [WebMethod]
        public string grabarDeudaProveedor(DeudaProveedor objDeudaProveedor)
        {
            return new CDP_DeudasProvdServicio().grabarDeuda(objDeudaProveedor);
        }

        /// <summary>
        /// Saves a list of debts through grabarDeudas and returns that call's string. How it treats
        /// an empty list or a partial failure depends on the service.
        /// </summary>
        [WebMethod]
        public string grabarDeudasProveedor(List<DeudaProveedor> objDeudasProveedor)
        {
            return new CDP_DeudasProvdServicio().grabarDeudas(objDeudasProveedor);
        }

        /// <summary>
        /// Returns the service's decision for this debt type and value as is.
        /// </summary>
        [WebMethod]
        public bool isDigitalizar(string tipo_deuda, decimal valor)
        {
            return new CDP_DeudasProvdServicio().isDigitalizar(tipo_deuda, valor);
        }

        /// <summary>
        /// Passes the debt header to the service and returns its reply string.
        /// </summary>
        [WebMethod]
        public string setDeudaBonificacionEspecial(DeudaCDPCab deuda)
        {
            return new CDP_DeudasProvdServicio().setDeudaBonificacionEspecial(deuda);
        }

        /// <summary>
        /// Uses the goods-reception service, not the debt service, to build a debt from a supplier
        /// RUC and an invoice number.
        /// </summary>
        [WebMethod]
        public string setGenerarDeudaRecepcion(string ruc, string num_factura)
        {
            return new RecepcionMercaderiaServicio().setGenerarDeudaRecepcion(ruc, num_factura);
        }

        /// <summary>
        /// Hands the whole list to the goods-reception service in one call and returns its reply.
        /// </summary>
        [WebMethod]
        public string CompensarDeudasBonificaciones(List<GenerarDeudaBonificacion> deudaBonificaciones)
        {
            return new RecepcionMercaderiaServicio().CompensarDeudasBonificaciones(deudaBonificaciones);
        }
    }
}
