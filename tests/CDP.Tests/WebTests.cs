/*
 * Exercises the web services over HTTP, as a client would, and checks each result against the
 * database through `Datos`. Every test gets its own provider from `Datos.NuevoProveedor` and
 * builds the SOAP body by string concatenation with `Ingreso` or `DeudaXml`. `Datos.Soap` returns
 * the response element, whose `Value` is the operation's text result. Assertions then count or
 * read rows filtered by that provider's Ruc, Clase, Tipo or Usuario. The REST tests use
 * `Datos.Http` and parse the body as JSON, or read response headers.
 */
using Newtonsoft.Json.Linq;
using Servicio;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using Xunit;

namespace CDP.Tests
{
    /// <summary>
    /// Los servicios de la aplicación web, llamados por HTTP como lo hacen sus clientes (start-web.sh la levanta)
    /// </summary>
    public class WebTests
    {
        /// <summary>
        /// The `.asmx` actions are `Accion` plus the operation name, while the `.svc` actions add
        /// the contract name first, as in `Accion + "Icdp/IngresarDeuda"`. The same URI also serves
        /// as the XML namespace of every request element.
        /// </summary>
        const string Ws = "ws_cdp_new.asmx", Accion = "http://tempuri.org/";

        /// <summary>
        /// Builds the child elements shared by the `IngresarDeuda` variants. `documento` goes in
        /// unescaped, so callers must escape it themselves, as the `"F&amp;amp;1"` test does. A
        /// non-null `ruc` replaces `p.Ruc`. `valor` is fixed at 150.25, which the tests later
        /// compare with the stored saldo and the mail.
        /// </summary>
        static string Ingreso(Proveedor p, string documento, string ruc = null) =>
            "<num_documento>" + documento + "</num_documento><tipo_documento>" + p.Tipo + "</tipo_documento><ruc_proveedor>" + (ruc ?? p.Ruc) +
            "</ruc_proveedor><clase>" + p.Clase + "</clase><usuario_clase>usr" + p.Clase + "</usuario_clase><usuario>" + p.Usuario +
            "</usuario><descripcion>Auspicio feria</descripcion><valor>150.25</valor>";

        /// <summary>
        /// `campos` alternates element name and value, so the loop steps by two: with `prefijo`
        /// "a:", the first pair becomes `&lt;a:clase&gt;` + Clase + `&lt;/a:clase&gt;`. Values are
        /// not escaped, and an odd-length array would index past the end.
        /// </summary>
        static string DeudaXml(Proveedor p, string observacion, string valor, string prefijo = "")
        {
            string[] campos = { "clase", p.Clase, "codigoApp", p.Tipo, "fecha_deuda", "2026-12-10T10:00:00", "id_proveedor", p.Ruc, "nombre_deuda", "Deuda web",
                "observacion", observacion, "usuario_creacion", p.Usuario, "valortotal_deuda", valor };
            string xml = "";
            for (int i = 0; i < campos.Length; i += 2)
                xml += "<" + prefijo + campos[i] + ">" + campos[i + 1] + "</" + prefijo + campos[i] + ">";
            return xml;
        }

        static int Deudas(Proveedor p, string condicion = "true") =>
            Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc AND " + condicion, p);

        [Fact]
        public void cdp_IngresarDeuda_guarda_la_deuda_deja_el_correo_pendiente_y_rechaza_el_mismo_documento()
        {
            Proveedor p = Datos.NuevoProveedor();
            // The `&amp;` stays escaped in the SOAP body, so the service receives `F&1`.
            string llamada = "<IngresarDeuda xmlns=\"http://tempuri.org/\">" + Ingreso(p, "F&amp;1") +
                "<codigo_plan_mercadeo>7</codigo_plan_mercadeo><codigo_auspicio>A7</codigo_auspicio></IngresarDeuda>";
            // A success reply has the form "ok," followed by the debt code, which starts with the
            // provider's Tipo. `Substring(3)` drops the "ok," prefix.
            string r = Datos.Soap("cdp.svc", Accion + "Icdp/IngresarDeuda", llamada).Value;
            Assert.StartsWith("ok," + p.Tipo, r);
            string codigo = r.Substring(3);
            // The request sends no subtipo, so 'SOA' is what this operation stores by itself. The
            // saldo is the 150.25 from `Ingreso`.
            Assert.Equal(1, Deudas(p, "dpr_codigo_registro = '" + codigo + "' AND dpr_auspicio = 'A7' AND dpr_plan_mercadeo = 7 AND dpr_saldo = 150.25 AND dpr_codigo_subtipo = 'SOA'"));
            // Reads the notification still in PENDIENTE state addressed to the provider's user.
            // The expected cells show that the document number comes back HTML-escaped in the mail
            // body.
            string mensaje = Datos.Valor<string>("SELECT mail_mensaje FROM cdp.tbl_Mail WHERE mail_para = @Usuario || '@empresa.example' AND mail_estado = 'PENDIENTE'", p);
            Assert.Contains("<td>" + codigo + "</td>", mensaje);
            Assert.Contains("<td>PROVEEDOR " + p.Ruc + "</td>", mensaje);
            Assert.Contains("<td>150.25</td>", mensaje);
            Assert.Contains("<td>F&amp;1</td>", mensaje);

            // Resending the identical call must be rejected and name the code created by the first
            // call. This means the duplicate check matches on the document data, not on a new
            // code.
            Assert.Equal("error,La deuda ya se encuentra registrada con el código " + codigo, Datos.Soap("cdp.svc", Accion + "Icdp/IngresarDeuda", llamada).Value);
        }

        [Fact]
        public void cdp_IngresarDeuda_de_un_ruc_desconocido_da_error_y_avisa_a_sistemas()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Overrides the Ruc with one not registered. The reply is an error, and a mail to the
            // systems address is recorded under this provider's Usuario.
            string r = Datos.Soap("cdp.svc", Accion + "Icdp/IngresarDeuda", "<IngresarDeuda xmlns=\"http://tempuri.org/\">" + Ingreso(p, "F-2", "0000000000") +
                "<codigo_plan_mercadeo>0</codigo_plan_mercadeo><codigo_auspicio></codigo_auspicio></IngresarDeuda>").Value;
            Assert.Equal("error,No se pudo obtener el nombre del proveedor, el RUC no se encuentra registrado.", r);
            Assert.Contains("el RUC no se encuentra registrado", Datos.Valor<string>("SELECT mail_mensaje FROM cdp.tbl_Mail WHERE mail_para = 'sistemas@empresa.example' AND mail_usuario = @Usuario", p));
        }

        [Fact]
        public void Deuda_IngresarDeuda_guarda_la_deuda()
        {
            Proveedor p = Datos.NuevoProveedor();
            string r = Datos.Soap("WcfCDP.svc", Accion + "IDeuda/IngresarDeuda", "<IngresarDeuda xmlns=\"http://tempuri.org/\">" + Ingreso(p, "F-3") + "</IngresarDeuda>").Value;
            Assert.StartsWith("ok," + p.Tipo, r);
            // In PostgreSQL, `||` binds tighter than `=`, so the comprador principal is compared
            // with 'C1' joined to the provider's own id. The observacion is expected to carry the
            // document number with a fixed label.
            Assert.Equal(1, Deudas(p, "dpr_codigo_registro = '" + r.Substring(3) + "' AND dpr_observacion = 'Código Documento: F-3' AND dpr_id_comprador_principal = 'C1' || dpr_id_proveedor"));
        }

        [Fact]
        public void ws_IngresarDeudaAuspicio_guarda_la_deuda_con_su_subtipo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Adds a subtype named 'S' plus the provider's Clase. Its name contains angle brackets
            // so that the mail check below can see how it is rendered.
            Datos.Ejecutar("INSERT INTO cdp.tbl_SubtipoCatalogoAplicaciones VALUES ('S' || @Clase, 'revista <mensual>', true, true)", p);
            string r = Datos.Soap(Ws, Accion + "IngresarDeudaAuspicio", "<IngresarDeudaAuspicio xmlns=\"http://tempuri.org/\"><deudaAuspicioModel>" + Ingreso(p, "F-4") +
                "<subtipo_documento>S" + p.Clase + "</subtipo_documento><codigo_plan_mercadeo>3</codigo_plan_mercadeo><codigo_auspicio>A3</codigo_auspicio></deudaAuspicioModel></IngresarDeudaAuspicio>").Value;
            Assert.StartsWith("ok," + p.Tipo, r);
            // `'S' || dpr_clase` rebuilds the subtype code sent in `subtipo_documento`.
            Assert.Equal(1, Deudas(p, "dpr_codigo_subtipo = 'S' || dpr_clase"));
            // The subtype name must appear upper-cased and HTML-escaped in the mail body.
            Assert.Contains("REVISTA &lt;MENSUAL&gt;", Datos.Valor<string>("SELECT mail_mensaje FROM cdp.tbl_Mail WHERE mail_para = @Usuario || '@empresa.example'", p));
        }

        [Fact]
        public void ws_getListDeudaByCodigo_devuelve_la_deuda_de_la_vista()
        {
            Proveedor p = Datos.NuevoProveedor();
            // This operation returns only "ok", with no code. The next query recovers the code by
            // its observacion and total.
            Assert.Equal("ok", Datos.Soap(Ws, Accion + "grabarDeudaProveedor", "<grabarDeudaProveedor xmlns=\"http://tempuri.org/\"><objDeudaProveedor>" +
                DeudaXml(p, "lista", "42.10") + "</objDeudaProveedor></grabarDeudaProveedor>").Value);
            string codigo = Datos.Valor<string>("SELECT dpr_codigo_registro FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc AND dpr_observacion = 'lista' AND dpr_total_deuda = 42.10", p);

            // The list comes from a view that joins names. This provider's Tipo and Clase must
            // resolve to "TIPO …" and "LAB …", and exactly one element must come back. Elements
            // are matched by `LocalName` so that namespaces are ignored.
            XElement lista = Datos.Soap(Ws, Accion + "getListDeudaByCodigo", "<getListDeudaByCodigo xmlns=\"http://tempuri.org/\"><codigo_registro>" + codigo +
                "</codigo_registro><id_proveedor>" + p.Ruc + "</id_proveedor></getListDeudaByCodigo>");
            XElement deuda = lista.Elements().Single();
            Assert.Equal("TIPO " + p.Tipo, deuda.Elements().Single(e => e.Name.LocalName == "ctapp_nombre").Value);
            Assert.Equal("LAB " + p.Clase, deuda.Elements().Single(e => e.Name.LocalName == "laboratorio").Value);
        }

        [Fact]
        public void ws_setBonificacionDeuda_genera_una_deuda_por_clase_de_la_recepcion()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Uses a random reception id so that rows left in the bonus tables by earlier runs do
            // not collide. `Next` returns an int from 1000000 up to, but not including,
            // `int.MaxValue`.
            long recibir = new System.Random().Next(1000000, int.MaxValue);
            // `RETURNING` hands back the generated header id for the detail rows.
            long id = Datos.Valor<long>("INSERT INTO ppr.tbl_FacturaBonificacion_cab (numero_id_proveedor, IDRECIBIR) VALUES (@Ruc, @recibir) RETURNING fbc_bonificacion_id", new { p.Ruc, recibir });
            // Inserts two detail lines, 10 and 15.5, for the same order, each mapped to this
            // provider's Clase in the reception view. The call is therefore expected to add them
            // into a single debt of 25.5.
            Datos.Ejecutar(@"INSERT INTO ppr.tbl_FacturaBonificacion_det VALUES (@id, 'OC1', 'A1', 10), (@id, 'OC1', 'A2', 15.5);
                INSERT INTO cdp.vta_RecepcionOrdenCompraClase VALUES (@recibir, 'OC1', 'A1', @Clase), (@recibir, 'OC1', 'A2', @Clase)", new { id, recibir, p.Clase });
            Assert.Equal("ok", Datos.Soap(Ws, Accion + "setBonificacionDeuda", "<setBonificacionDeuda xmlns=\"http://tempuri.org/\"><recibir>" + recibir +
                "</recibir><tipo_documento>" + p.Tipo + "</tipo_documento></setBonificacionDeuda>").Value);
            // After the call, the header carries a debt date and the document number that is used
            // as the debt's code.
            string codigo = Datos.Valor<string>("SELECT fbc_numero_documento_bonificacion FROM ppr.tbl_FacturaBonificacion_cab WHERE IDRECIBIR = @recibir AND fbc_fecha_deuda IS NOT NULL", new { recibir });
            // The user 'A' is what the service is expected to store, and the clase_usuario must
            // follow the "usr" plus clase pattern.
            Assert.Equal(1, Deudas(p, "dpr_codigo_registro = '" + codigo + "' AND dpr_total_deuda = 25.5 AND dpr_usuario = 'A' AND dpr_clase_usuario = 'usr' || dpr_clase"));
        }

        [Fact]
        public void ws_grabarDeudasProveedor_guarda_todas()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Sends two `DeudaProveedor` entries in one call. Both share the observacion 'lote',
            // and the count of 2 shows that each one was saved.
            Assert.Equal("ok", Datos.Soap(Ws, Accion + "grabarDeudasProveedor", "<grabarDeudasProveedor xmlns=\"http://tempuri.org/\"><objDeudasProveedor><DeudaProveedor>" +
                DeudaXml(p, "lote", "1") + "</DeudaProveedor><DeudaProveedor>" + DeudaXml(p, "lote", "2") + "</DeudaProveedor></objDeudasProveedor></grabarDeudasProveedor>").Value);
            Assert.Equal(2, Deudas(p, "dpr_observacion = 'lote'"));
        }

        [Fact]
        public void ws_isDigitalizar_segun_la_regla_del_tipo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Turns on digitization for this Tipo and adds an active DEUDA rule with a minimum of
            // 500. The value 600 is above that minimum, so the reply must be "true".
            Datos.Ejecutar(@"UPDATE cdp.CDP_CatalogoAplicaciones SET ctapp_digitalizar_deuda = 'S' WHERE ctapp_codigo = @Tipo;
                INSERT INTO cdp.tbl_DigitalizacionAplicaciones (ctapp_codigo, dapp_monto_minimo, dapp_indefinido, dapp_tipo, dapp_activo) VALUES (@Tipo, 500, 'S', 'DEUDA', 'S')", p);
            Assert.Equal("true", Datos.Soap(Ws, Accion + "isDigitalizar", "<isDigitalizar xmlns=\"http://tempuri.org/\"><tipo_deuda>" + p.Tipo + "</tipo_deuda><valor>600</valor></isDigitalizar>").Value);
        }

        [Fact]
        public void ws_setDeudaBonificacionEspecial_guarda_la_promocion_su_detalle_y_la_deuda()
        {
            Proveedor p = Datos.NuevoProveedor();
            // `ON CONFLICT DO NOTHING` lets every run insert the shared 'BE' type without failing
            // once it already exists.
            Datos.Ejecutar("INSERT INTO cdp.CDP_CatalogoAplicaciones (ctapp_codigo, ctapp_nombre) VALUES ('BE', 'BONIFICACION ESPECIAL') ON CONFLICT DO NOTHING");
            // `{0}` takes the invoice series. The two lines F1 and F2 each carry AsumeLaboratorio
            // 2.5, which matches the header's TotalAsumeLaboratorio of 5.
            string det = "<DeudaCDPDet><SerieFactura>{0}</SerieFactura><FechaFactura>2026-11-02T00:00:00</FechaFactura><FechaPedido>2026-11-01T00:00:00</FechaPedido>" +
                "<CodigoArticulo>A1</CodigoArticulo><pvf>2.5</pvf><CantidadComprada>10</CantidadComprada><CantidadBonificada>2</CantidadBonificada><PorcentajeCDP>50</PorcentajeCDP>" +
                "<AsumeTorrarex>2.5</AsumeTorrarex><AsumeLaboratorio>2.5</AsumeLaboratorio><PorcentajeRealCobro>50</PorcentajeRealCobro></DeudaCDPDet>";
            string r = Datos.Soap(Ws, Accion + "setDeudaBonificacionEspecial", "<setDeudaBonificacionEspecial xmlns=\"http://tempuri.org/\"><deuda><CodigoArchivo>321</CodigoArchivo>" +
                "<SecuencialDeuda>1</SecuencialDeuda><CodigoConvenio>55</CodigoConvenio><RucProveedor>" + p.Ruc + "</RucProveedor><Clase>" + p.Clase + "</Clase><ClaseUsuario>usr" + p.Clase +
                "</ClaseUsuario><FechaInicio>2026-11-01T00:00:00</FechaInicio><FechaFin>2026-11-30T00:00:00</FechaFin><ImagenConvenio>AQID</ImagenConvenio><ReplicaTorrarex>N</ReplicaTorrarex>" +
                "<TotalAsumeLaboratorio>5</TotalAsumeLaboratorio><TotalAsumeTorrarex>5</TotalAsumeTorrarex><Usuario>" + p.Usuario + "</Usuario><detalle>" +
                string.Format(det, "F1") + string.Format(det, "F2") + "</detalle></deuda></setDeudaBonificacionEspecial>").Value;
            Assert.Equal("ok", r);
            // Finds the promotion header saved with detail and with the assumed value 5, and takes
            // its code to locate the debt.
            string codigo = Datos.Valor<string>("SELECT pbc_codigo_registro FROM cdp.tbl_PromocionBonificacion_cab WHERE pbc_id_proveedor = @Ruc AND pbc_tiene_detalle = 'S' AND pbc_valor_asume = 5", p);
            // Expects one detail row per `DeudaCDPDet`, each holding the 2.5 the provider assumes.
            Assert.Equal(2, Datos.Valor<int>("SELECT count(*) FROM cdp.tbl_PromocionBonificacion_det WHERE pbc_id_proveedor = @Ruc AND pbd_valor_asume_proveedor = 2.5", p));
            // The debt must use type 'BE' and the CodigoConvenio 55 from the request, be marked as
            // a promotion, and link to a stored file built from ImagenConvenio.
            Assert.Equal(1, Deudas(p, "dpr_codigo_registro = '" + codigo + "' AND ctapp_codigo = 'BE' AND dpr_id_convenio = 55 AND dpr_es_promocion = 'S' AND arc_archivo_id IS NOT NULL"));
        }

        [Fact]
        public void ws_setGenerarDeudaRecepcion_genera_una_deuda_por_clase_tipo_y_subtipo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Inserts four reception rows for invoice F-8. Two SOA rows of 10 and 5.5, one DIF row
            // of 3, and one SOA row of 100 with `es_deuda` false. The rows are expected to be
            // grouped by clase, tipo and subtipo, with the false row left out.
            Datos.Ejecutar(@"INSERT INTO cdp.vta_DeudasRecepcion (rec_recibir, numero_idproveedor, fac_num_factura, numero_orden_compra, clase, tipsub_codigo_tipo,
                tipsub_codigo_subtipo, total_deuda, usuario_ingreso, es_deuda, es_portal) VALUES
                (2, @Ruc, 'F-8', 'OC-8', @Clase, @Tipo, 'SOA', 10, 'bodega', true, true), (2, @Ruc, 'F-8', 'OC-8', @Clase, @Tipo, 'SOA', 5.5, 'bodega', true, true),
                (2, @Ruc, 'F-8', 'OC-8', @Clase, @Tipo, 'DIF', 3, 'bodega', true, true), (2, @Ruc, 'F-8', 'OC-8', @Clase, @Tipo, 'SOA', 100, 'bodega', false, true)", p);
            Assert.Equal("ok", Datos.Soap(Ws, Accion + "setGenerarDeudaRecepcion", "<setGenerarDeudaRecepcion xmlns=\"http://tempuri.org/\"><ruc>" + p.Ruc +
                "</ruc><num_factura>F-8</num_factura></setGenerarDeudaRecepcion>").Value);
            // 10 + 5.5 = 15.5; the 100 row was excluded. `es_portal` true is expected to be stored
            // as 'S'.
            Assert.Equal(1, Deudas(p, "dpr_codigo_subtipo = 'SOA' AND dpr_total_deuda = 15.5 AND dpr_es_portal = 'S' AND dpr_usuario = 'bodega'"));
            Assert.Equal(1, Deudas(p, "dpr_codigo_subtipo = 'DIF' AND dpr_total_deuda = 3"));
            // Expects one purchase-order link per generated debt, so two in all.
            Assert.Equal(2, Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_OrdenCompra WHERE dpr_id_proveedor = @Ruc AND ordc_num_orden_compra = 'OC-8'", p));
        }

        [Fact]
        public void ws_CompensarDeudasBonificaciones_baja_el_saldo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // The reply is not checked here; the debt is read back from the database instead.
            Datos.Soap(Ws, Accion + "grabarDeudaProveedor", "<grabarDeudaProveedor xmlns=\"http://tempuri.org/\"><objDeudaProveedor>" + DeudaXml(p, "compensar", "70") + "</objDeudaProveedor></grabarDeudaProveedor>");
            // The provider is new and has only this one debt, so the query returns exactly that
            // code.
            string codigo = Datos.Valor<string>("SELECT dpr_codigo_registro FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc", p);
            // Pays 25 against the debt of 70.
            Assert.Equal("ok", Datos.Soap(Ws, Accion + "CompensarDeudasBonificaciones", "<CompensarDeudasBonificaciones xmlns=\"http://tempuri.org/\"><deudaBonificaciones><GenerarDeudaBonificacion>" +
                "<EstadoRecepcion>R</EstadoRecepcion><PrecioTotal>25</PrecioTotal><IdENC>0</IdENC><CodigoDeuda>" + codigo + "</CodigoDeuda><Turno>1</Turno><IdRecibir>3</IdRecibir>" +
                "<UsuarioRecepcion>bodega</UsuarioRecepcion><ComprobanteContable>CC-9</ComprobanteContable></GenerarDeudaBonificacion></deudaBonificaciones></CompensarDeudasBonificaciones>").Value);
            // 70 − 25 leaves a saldo of 45, and the 25 is recorded as paid.
            Assert.Equal(1, Deudas(p, "dpr_saldo = 45 AND dpr_valor_pagado = 25"));
        }

        [Fact]
        public void Service1_GetData_y_GetDataUsingDataContract()
        {
            Assert.Equal("You entered: 5", Datos.Soap("Service1.svc", Accion + "IService1/GetData", "<GetData xmlns=\"http://tempuri.org/\"><value>5</value></GetData>").Value);
            // The composite is sent in the WcfCDP data-contract namespace. The service is expected
            // to append "Suffix" to StringValue when BoolValue is true.
            XElement compuesto = Datos.Soap("Service1.svc", Accion + "IService1/GetDataUsingDataContract", "<GetDataUsingDataContract xmlns=\"http://tempuri.org/\">" +
                "<composite xmlns:a=\"http://schemas.datacontract.org/2004/07/WcfCDP\"><a:BoolValue>true</a:BoolValue><a:StringValue>Hola </a:StringValue></composite></GetDataUsingDataContract>");
            Assert.Equal("Hola Suffix", compuesto.Elements().Single(e => e.Name.LocalName == "StringValue").Value);
        }

        [Fact]
        public void Service1_grabarDeudaProveedor_y_getListDeudaByCodigo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Entity fields here must be qualified with the Entidades data-contract namespace,
            // which is why `DeudaXml` gets the "a:" prefix.
            Assert.Equal("ok", Datos.Soap("Service1.svc", Accion + "IService1/grabarDeudaProveedor", "<grabarDeudaProveedor xmlns=\"http://tempuri.org/\">" +
                "<objDeudaProveedor xmlns:a=\"http://schemas.datacontract.org/2004/07/Entidades\">" + DeudaXml(p, "wcf", "12.5", "a:") + "</objDeudaProveedor></grabarDeudaProveedor>").Value);
            string codigo = Datos.Valor<string>("SELECT dpr_codigo_registro FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc AND dpr_observacion = 'wcf' AND dpr_saldo = 12.5", p);

            XElement lista = Datos.Soap("Service1.svc", Accion + "IService1/getListDeudaByCodigo", "<getListDeudaByCodigo xmlns=\"http://tempuri.org/\"><codigo_registro>" + codigo +
                "</codigo_registro><id_proveedor>" + p.Ruc + "</id_proveedor></getListDeudaByCodigo>");
            // The provider name comes back as "PROVEEDOR " followed by the Ruc.
            Assert.Equal("PROVEEDOR " + p.Ruc, lista.Elements().Single().Elements().Single(e => e.Name.LocalName == "nombre_proveedor").Value);
        }

        [Fact]
        public void Service1_getValorParametrizado_devuelve_el_ultimo()
        {
            // Inserts a random value and reads it back through `RETURNING`. The service must
            // answer with this newest row, not with an older one.
            int valor = Datos.Valor<int>("INSERT INTO cdp.CDP_ValorParametrizado (vpa_valor) VALUES ((random() * 1000)::int) RETURNING vpa_valor");
            XElement vpa = Datos.Soap("Service1.svc", Accion + "IService1/getValorParametrizado", "<getValorParametrizado xmlns=\"http://tempuri.org/\" />");
            Assert.Equal(valor.ToString(), vpa.Elements().Single(e => e.Name.LocalName == "vpa_valor").Value);
        }

        [Fact]
        public void APIcdp_GetData_y_PostData()
        {
            // The REST responses are JSON strings, so the expected text includes the quotes.
            Assert.Equal("\"You entered: hola\"", Datos.Http(HttpMethod.Get, "APIcdp.svc/GetData/hola").Content.ReadAsStringAsync().Result);
            Assert.Equal("\"You posted: abc\"", Datos.Http(HttpMethod.Post, "APIcdp.svc/PostData", "\"abc\"").Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void APIcdp_GetDeudasProveedor_devuelve_las_deudas_filtradas_en_json()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Saves the debt in-process through the service class rather than over HTTP, so both
            // must point at the same database.
            new CDP_DeudasProvdServicio().grabarDeuda(new Entidades.DeudaProveedor { id_proveedor = p.Ruc, clase = p.Clase, codigoApp = p.Tipo, valortotal_deuda = 9,
                fecha_deuda = System.DateTime.Now, nombre_deuda = "json", usuario_creacion = p.Usuario });
            // `inIdLaboratorio` is a comma-separated list holding this Clase and another value.
            // Empty strings leave the other filters unset, and only PENDIENTE debts are requested.
            HttpResponseMessage r = Datos.Http(HttpMethod.Post, "APIcdp.svc/GetDeudasProveedor", "{\"idProveedor\":\"" + p.Ruc + "\",\"inIdLaboratorio\":\"" + p.Clase +
                ",OTRA\",\"fechaDesde\":\"\",\"fechaHasta\":\"\",\"inTipoDeuda\":\"\",\"inSubTipoDeuda\":\"\",\"formaPago\":\"\",\"estado\":\"PENDIENTE\"}");
            Assert.Equal("application/json", r.Content.Headers.ContentType.MediaType);
            // Exactly one debt must match. Its saldo equals the 9 it was created with.
            JToken deuda = JArray.Parse(r.Content.ReadAsStringAsync().Result).Single();
            Assert.Equal("json", (string)deuda["dpr_nombre_deuda"]);
            Assert.Equal(9.0, (double)deuda["dpr_saldo"]);
        }

        [Fact]
        public void APIcdp_GetTiposDeuda_y_GetSubTipoDeuda_en_json()
        {
            Proveedor p = Datos.NuevoProveedor();
            // Creates a subtype with a NULL `subt_visible_genera_deuda` and links it to this
            // provider's Tipo so that `GetSubTipoDeuda` returns exactly that one row.
            Datos.Ejecutar(@"INSERT INTO cdp.tbl_SubtipoCatalogoAplicaciones VALUES ('S' || @Clase, 'SUBTIPO', true, NULL);
                INSERT INTO cdp.tbl_rel_TiposSubtipos VALUES (@Tipo, 'S' || @Clase)", p);
            JArray tipos = JArray.Parse(Datos.Http(HttpMethod.Get, "APIcdp.svc/GetTiposDeuda").Content.ReadAsStringAsync().Result);
            Assert.Equal("TIPO " + p.Tipo, (string)tipos.Single(t => (string)t["ctapp_codigo"] == p.Tipo)["ctapp_nombre"]);
            JToken subtipo = JArray.Parse(Datos.Http(HttpMethod.Get, "APIcdp.svc/GetSubTipoDeuda?tipo=" + p.Tipo).Content.ReadAsStringAsync().Result).Single();
            Assert.Equal("S" + p.Clase, (string)subtipo["subt_codigo"]);
            // `subt_estado` is compared as text. The NULL visibility column must come back as
            // false.
            Assert.Equal("true", (string)subtipo["subt_estado"]);
            Assert.False((bool)subtipo["subt_visible_genera_deuda"]);
        }

        [Fact]
        public void Global_responde_OPTIONS_con_las_cabeceras_CORS()
        {
            // An OPTIONS request to any endpoint is expected to return the CORS headers, each with
            // a single value.
            HttpResponseMessage r = Datos.Http(HttpMethod.Options, "APIcdp.svc/GetTiposDeuda");
            Assert.Equal("*", r.Headers.GetValues("Access-Control-Allow-Origin").Single());
            Assert.Equal("GET, POST, PUT, DELETE", r.Headers.GetValues("Access-Control-Allow-Methods").Single());
            Assert.Equal("Content-Type, Accept", r.Headers.GetValues("Access-Control-Allow-Headers").Single());
        }
    }
}
