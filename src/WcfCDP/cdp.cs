/*
 * Registers a supplier debt received from an external caller and reports the outcome to people by
 * queued email. The flow runs in a fixed order: look up the calling user, check for a duplicate
 * document, load the email templates, validate the supplier and class, build and save a
 * DeudaProveedor, then queue a confirmation or error mail. Every step appends to a shared text log
 * under the static bloqueoLog lock, which ws_cdpNew also uses. The caller gets a comma-separated
 * string, "ok,<code>" or "error,<message>". A failure after the save still returns "ok".
 */
using Entidades;
using Entidades.ControlDeudaProveedor;
using Servicio;
using System;
using System.IO;
using System.Web;

namespace WcfCDP
{
    /// <summary>
    /// Service implementation of Icdp. Its only state is the static log lock, so each call builds
    /// its own CDP_DeudasProvdServicio and keeps nothing between requests.
    /// </summary>
    public class cdp : Icdp
    {
        // Los servicios de la aplicación escriben en el mismo log a la vez
        internal static readonly object bloqueoLog = new object();

        /// <summary>
        /// Registers one debt and returns "ok,&lt;registration code&gt;" or "error,&lt;text&gt;".
        /// Every validation failure is thrown and turned into the error email and the "error,"
        /// reply by the catch block. A save that grabarDeuda rejects takes the else branch instead,
        /// with the same reply format.
        /// </summary>
        public string IngresarDeuda(string num_documento,
                                    string tipo_documento,
                                    string ruc_proveedor,
                                    string clase,
                                    string usuario_clase,
                                    string usuario,
                                    string descripcion,
                                    decimal valor,
                                    long codigo_plan_mercadeo,
                                    string codigo_auspicio)
        {
            // Declared outside the try so the catch block can copy the user's email into the error
            // mail. It does so only when the lookup succeeded before the failure.
            vta_UsuarioInfo userInfoObj = null;
            // Holds "No Registrada" until the save succeeds, then "Registrada <code>". The catch
            // block reads it to tell a failed save apart from a failure that happened after the
            // debt was already written.
            string codigoRegistro = "No Registrada";
            try
            {
                // One service instance serves every lookup and the save. The catch block cannot
                // see it, because it is scoped to the try, so that block creates its own.
                CDP_DeudasProvdServicio servicio = new CDP_DeudasProvdServicio();
                userInfoObj = servicio.getUsuarioInfo(usuario);
                // An unknown user fails before anything is logged or checked. The error mail then
                // goes out with an empty cc, because userInfoObj is still null.
                if (userInfoObj == null)
                {
                    throw new Exception("No se ha podido obtener información del usuario " + usuario);
                }

                // Each append opens, writes and closes the file. The lock stops lines from
                // concurrent requests in this process from being written at the same moment.
                lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " NUEVA TRANSACCION **********************************");
                //A) Verificando sino existe un registro duplicado
                string existeDuplicado = servicio.ExisteDocumentoAuspicio(tipo_documento, num_documento);
                // Only the exact, case-sensitive string "OK" means no duplicate. Any other
                // returned value is treated as the existing record's code and placed in the error
                // text.
                if (!existeDuplicado.Equals("OK"))
                {
                    throw new Exception("La deuda ya se encuentra registrada con el código " + existeDuplicado);
                }
                //B) Insertando la Deuda...
                var carpetaEmail = System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath + @"assets/emails/";
                // Both templates are read before the insert. A missing file therefore throws
                // before any debt row is written.
                var templateEmail = File.ReadAllText(carpetaEmail + "NuevaDeuda.html");
                var templateErrorEmail = File.ReadAllText(carpetaEmail + "ErrorDeuda.html");
                lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Insertando deuda " + num_documento + ", Tipo DOcumento: " + tipo_documento + ", Ruc y Clase: " + ruc_proveedor + " " + clase + ", Valor: " + valor.ToString() + ", Descripción " + descripcion);
                string proveedorNombre = servicio.getNombreProveedor(ruc_proveedor);
                string claseNombre = servicio.getNombreClase(clase);
                // Both names are fetched first and checked afterwards, so an unknown RUC is
                // reported even when the class is also unknown.
                if (string.IsNullOrEmpty(proveedorNombre))
                {
                    throw new Exception("No se pudo obtener el nombre del proveedor, el RUC no se encuentra registrado.");
                }
                if (string.IsNullOrEmpty(claseNombre))
                {
                    throw new Exception("No se pudo obtener el Laboratorio, la clase '" + clase + "' no existe.");
                }
                // The supplier and class can each exist on their own and still fail here if they
                // are not linked to each other.
                if (!servicio.isProveedorClase(ruc_proveedor, clase))
                {
                    throw new Exception("El proveedor " + proveedorNombre + " con RUC " + ruc_proveedor + " no tiene asignado un Laboratorio " + clase + ". Contáctese con el Administador del Sistema.");
                }

                DeudaProveedor deudaProvedor = new DeudaProveedor();
                deudaProvedor.id_proveedor = ruc_proveedor;
                deudaProvedor.observacion = "Código Documento: " + num_documento;
                deudaProvedor.valortotal_deuda = valor;
                deudaProvedor.fecha_deuda = DateTime.Now;
                deudaProvedor.clase = clase;
                deudaProvedor.usuario_creacion = usuario;
                deudaProvedor.observacionkrd = descripcion;
                deudaProvedor.codigoApp = tipo_documento;
                deudaProvedor.nombre_deuda = descripcion;
                // The new code comes from the document type and is reused for the log, the view
                // lookup and the reply. It is requested before the principal-buyer check, so a
                // request rejected at that check has still called getNuevoCodigo.
                deudaProvedor.codigo_registro = servicio.getNuevoCodigo(deudaProvedor.codigoApp);
                deudaProvedor.id_comprador_principal = servicio.getCompradorPrincipal(ruc_proveedor);
                deudaProvedor.dpr_plan_mercadeo = codigo_plan_mercadeo;
                deudaProvedor.dpr_auspicio = codigo_auspicio;
                // Year and month come from fecha_deuda rather than a fresh clock read, so they
                // match the stored debt date.
                deudaProvedor.dpr_anio_gestion = deudaProvedor.fecha_deuda.Year;
                deudaProvedor.dpr_mes_gestion = deudaProvedor.fecha_deuda.Month;
                deudaProvedor.dpr_es_portal = null;
                deudaProvedor.drp_codigo_subtipo = "SOA";
                // A throw here happens before grabarDeuda, so nothing is saved.
                if (string.IsNullOrEmpty(deudaProvedor.id_comprador_principal))
                {
                    throw new Exception("No se ha definido el proveedor principal para el RUC " + ruc_proveedor);
                }
                deudaProvedor.clase_usuario = usuario_clase;
                deudaProvedor.origen_deuda = "TODOS";
                //Obtener mes actual
                DateTime today = DateTime.Now;
                // The negotiation window spans the current calendar month. For a call on the 17th
                // of a 30-day month, the first day is the 1st. Adding one month gives the 1st of
                // the next month, and subtracting a day gives the 30th. The same steps give the
                // 28th or 29th in February.
                DateTime firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
                DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                deudaProvedor.negociacion_desde = firstDayOfMonth;
                deudaProvedor.negociacion_hasta = lastDayOfMonth;
                deudaProvedor.tipo_ingreso = "A";

                // Success is exactly the lowercase "ok". Any other string is treated as an error
                // text and is returned to the caller after "error,".
                String resp = servicio.grabarDeuda(deudaProvedor);
                if (resp.Equals("ok"))
                {
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Deuda insertada " + deudaProvedor.codigo_registro + ": " + num_documento + ", Tipo DOcumento: " + tipo_documento + ", Ruc y Clase: " + ruc_proveedor + " " + clase + ", Valor: " + valor.ToString() + ", Descripción " + descripcion);
                    // Set before the view lookup and mail steps. If any of them throws, the catch
                    // block still reports the debt as saved, with its code.
                    codigoRegistro = "Registrada " + deudaProvedor.codigo_registro;
                    //D) Enviando mail de confirmación....
                    VTA_CDP_DeudasProveedores deudaVta = servicio.getDeudaVTA(deudaProvedor.codigo_registro, deudaProvedor.id_proveedor, deudaProvedor.clase);

                    // The confirmation mail is filled from the saved row as read back through the
                    // view, not from the request values. Text fields are HTML-encoded so their
                    // characters cannot alter the template markup.
                    templateEmail = templateEmail.Replace("$tipo", HttpUtility.HtmlEncode(deudaVta.ctapp_nombre));
                    templateEmail = templateEmail.Replace("$codigo_registro", HttpUtility.HtmlEncode(deudaVta.dpr_codigo_registro));
                    templateEmail = templateEmail.Replace("$referencia", HttpUtility.HtmlEncode(num_documento));
                    templateEmail = templateEmail.Replace("$proveedor", HttpUtility.HtmlEncode(deudaVta.nombre_proveedor));
                    templateEmail = templateEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(deudaVta.laboratorio));
                    templateEmail = templateEmail.Replace("$descripcion", HttpUtility.HtmlEncode(deudaVta.dpr_nombre_deuda));
                    // The decimal is inserted without encoding and formatted with the current
                    // culture. The decimal separator therefore depends on the server's culture
                    // settings.
                    templateEmail = templateEmail.Replace("$valor", deudaVta.dpr_total_deuda.ToString());

                    // The mail is only handed to guardarEmail with state PENDIENTE; this method
                    // does not send it. A mail_id of 0 leaves the identifier unset.
                    tbl_Mail email = new tbl_Mail();
                    email.mail_adjunto = "";
                    email.mail_asunto = "CDP - Ingreso de Deuda Externo";
                    email.mail_cc = "";
                    email.mail_cco = "usuario1@empresa.example";
                    email.mail_estado = "PENDIENTE";
                    email.mail_fecha = DateTime.Now;
                    email.mail_id = 0;
                    email.mail_imagen = "";
                    email.mail_mensaje = templateEmail;
                    email.mail_para = userInfoObj.email;
                    email.mail_usuario = usuario;

                    servicio.guardarEmail(email);
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Respuesta: " + resp + ": " + num_documento + ", Tipo DOcumento: " + tipo_documento + ", Ruc y Clase: " + ruc_proveedor + " " + clase + ", Valor: " + valor.ToString() + ", Descripción " + descripcion);
                    // The reply is the status and the code joined by a comma, for example "ok,123"
                    // for registration code 123.
                    return "ok," + deudaProvedor.codigo_registro;
                }
                else
                {
                    // No row was saved, so the error mail is filled from the raw request values,
                    // with "N/A" as the code and grabarDeuda's text as the error.
                    templateErrorEmail = templateErrorEmail.Replace("$tipo", HttpUtility.HtmlEncode(tipo_documento));
                    templateErrorEmail = templateErrorEmail.Replace("$codigo_registro", "N/A");
                    templateErrorEmail = templateErrorEmail.Replace("$referencia", HttpUtility.HtmlEncode(num_documento));
                    templateErrorEmail = templateErrorEmail.Replace("$proveedor", HttpUtility.HtmlEncode(ruc_proveedor));
                    templateErrorEmail = templateErrorEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(clase));
                    templateErrorEmail = templateErrorEmail.Replace("$descripcion", HttpUtility.HtmlEncode(descripcion));
                    templateErrorEmail = templateErrorEmail.Replace("$valor", valor.ToString());
                    templateErrorEmail = templateErrorEmail.Replace("$error", HttpUtility.HtmlEncode(resp));
                    tbl_Mail email = new tbl_Mail();
                    email.mail_adjunto = "";
                    email.mail_asunto = "CDP - Ingreso de Deuda Externo Error";
                    email.mail_cc = userInfoObj == null ? "" : userInfoObj.email;
                    email.mail_cco = "usuario1@empresa.example";
                    email.mail_estado = "PENDIENTE";
                    email.mail_fecha = DateTime.Now;
                    email.mail_id = 0;
                    email.mail_imagen = "";
                    email.mail_mensaje = templateErrorEmail;
                    // Error mails go to a fixed system address, with the requesting user in cc.
                    email.mail_para = "sistemas@empresa.example";
                    email.mail_usuario = usuario;
                    servicio.guardarEmail(email);
                    lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Error " + resp + ": " + num_documento + ", Tipo DOcumento: " + tipo_documento + ", Ruc y Clase: " + ruc_proveedor + " " + clase + ", Valor: " + valor.ToString() + ", Descripción " + descripcion);
                    return "error," + resp;
                }
            }
            catch (Exception ex)
            {
                // The template path is rebuilt and the template re-read here, because the
                // variables from the try block are out of scope.
                var carpetaEmail = System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath + @"assets/emails/";
                var templateErrorEmail = File.ReadAllText(carpetaEmail + "ErrorDeuda.html");
                templateErrorEmail = templateErrorEmail.Replace("$tipo", HttpUtility.HtmlEncode(tipo_documento));
                // The mail shows whether the debt was saved: "No Registrada", or "Registrada
                // <code>" when the failure came after the save.
                templateErrorEmail = templateErrorEmail.Replace("$codigo_registro", HttpUtility.HtmlEncode(codigoRegistro));
                templateErrorEmail = templateErrorEmail.Replace("$referencia", HttpUtility.HtmlEncode(num_documento));
                templateErrorEmail = templateErrorEmail.Replace("$proveedor", HttpUtility.HtmlEncode(ruc_proveedor));
                templateErrorEmail = templateErrorEmail.Replace("$laboratorio", HttpUtility.HtmlEncode(clase));
                templateErrorEmail = templateErrorEmail.Replace("$descripcion", HttpUtility.HtmlEncode(descripcion));
                templateErrorEmail = templateErrorEmail.Replace("$valor", valor.ToString());
                templateErrorEmail = templateErrorEmail.Replace("$error", HttpUtility.HtmlEncode(ex.Message));
                tbl_Mail email = new tbl_Mail();
                email.mail_adjunto = "";
                email.mail_asunto = "CDP - Ingreso de Deuda Externo Error";
                email.mail_cc = userInfoObj == null ? "" : userInfoObj.email;
                email.mail_cco = "usuario3@empresa.example";
                email.mail_estado = "PENDIENTE";
                email.mail_fecha = DateTime.Now;
                email.mail_id = 0;
                email.mail_imagen = "";
                email.mail_mensaje = templateErrorEmail;
                email.mail_para = "sistemas@empresa.example";
                email.mail_usuario = usuario;
                // A fresh service instance, because the one from the try block is not visible
                // here.
                new CDP_DeudasProvdServicio().guardarEmail(email);
                // The log line records the exception message together with the request values,
                // whichever step failed.
                lock (cdp.bloqueoLog) File.AppendAllText("c://cdp/log.txt", "\r\nHora: " + DateTime.Now.ToString() + " Error Programa " + ex.Message + ": " + num_documento + ", Tipo DOcumento: " + tipo_documento + ", Ruc y Clase: " + ruc_proveedor + " " + clase + ", Valor: " + valor.ToString() + ", Descripción " + descripcion);
                //Una deuda ya grabada se responde como grabada aunque falle lo que sigue
                return codigoRegistro.StartsWith("Registrada ") ? "ok," + codigoRegistro.Substring("Registrada ".Length) : "error," + ex.Message;
            }

        }
    }
}
