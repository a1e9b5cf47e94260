/*
 * Drives the debt service and the merchandise-reception service directly against PostgreSQL, each
 * test on a fresh provider from Datos.NuevoProveedor, and checks results both through the
 * services' own reads and with raw SQL on the tables they write. Deuda builds a valid debt for
 * that provider, and Grabada saves one and returns the registration code that grabarDeuda fills
 * in. The tests cover saving with kardex, file and purchase-order rows, rejection and
 * all-or-nothing rules, digitisation thresholds, compensation of balances, debt creation from
 * receptions and the JSON filters of GetDeudasProveedor.
 */
using Entidades;
using Entidades.ControlDeudaProveedor;
using Newtonsoft.Json.Linq;
using Servicio;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CDP.Tests
{
    /// <summary>
    /// Las reglas de la capa Servicio contra PostgreSQL
    /// </summary>
    public class ServicioTests
    {
        readonly CDP_DeudasProvdServicio servicio = new CDP_DeudasProvdServicio();

        /// <summary>
        /// A debt of the given value dated now, using the provider's Ruc, Clase and Tipo;
        /// 'apertura' becomes the kardex description read back in the first test, and observacion
        /// carries the document code in the auspice test.
        /// </summary>
        static DeudaProveedor Deuda(Proveedor p, decimal valor, string observacion = null) => new DeudaProveedor
        {
            id_proveedor = p.Ruc, clase = p.Clase, codigoApp = p.Tipo, valortotal_deuda = valor, fecha_deuda = DateTime.Now,
            nombre_deuda = "Deuda de prueba", observacion = observacion, observacionkrd = "apertura", usuario_creacion = p.Usuario
        };

        /// <summary>
        /// grabarDeuda answers 'ok' on success and writes the new code into the same object's
        /// codigo_registro, which this helper then returns.
        /// </summary>
        string Grabada(Proveedor p, decimal valor)
        {
            DeudaProveedor d = Deuda(p, valor);
            Assert.Equal("ok", servicio.grabarDeuda(d));
            return d.codigo_registro;
        }

        [Fact]
        public void grabarDeuda_guarda_deuda_kardex_archivo_y_orden_de_compra_y_se_lee_por_la_vista()
        {
            Proveedor p = Datos.NuevoProveedor();
            DeudaProveedor d = Deuda(p, 80.5m);
            // Here the code and the principal buyer are fetched before saving; the code is checked
            // below to start with the debt type.
            d.codigo_registro = servicio.getNuevoCodigo(p.Tipo);
            d.id_comprador_principal = servicio.getCompradorPrincipal(p.Ruc);
            d.archivo = new byte[] { 1, 2, 3 };
            d.nombre_archivo = "convenio.pdf";
            d.ordc_num_orden_compra = "OC-" + p.Ruc;
            // Item 1 has no clase and is expected to take the debt's own class, while item 2 keeps
            // 'OTRA'; their cantidad_doc values 4 and 5 sum to the 9 checked in the order-detail
            // table.
            d.deudaProveedor_detalle = new List<DeudaProveedor_detalle>
            {
                new DeudaProveedor_detalle { numero_item = 1, codigo_articulo = "A1", cantidad = 3, cantidad_doc = 4, valor_total = 30 },
                new DeudaProveedor_detalle { numero_item = 2, codigo_articulo = "A2", cantidad = 5, cantidad_doc = 5, valor_total = 50.5m, clase = "OTRA" }
            };
            Assert.Equal("ok", servicio.grabarDeuda(d));

            VTA_CDP_DeudasProveedores vta = servicio.getDeudaVTA(d.codigo_registro, p.Ruc, p.Clase);
            Assert.StartsWith(p.Tipo, vta.dpr_codigo_registro);
            Assert.Equal("TIPO " + p.Tipo, vta.ctapp_nombre);
            Assert.Equal("PROVEEDOR " + p.Ruc, vta.nombre_proveedor);
            Assert.Equal("LAB " + p.Clase, vta.laboratorio);
            // The principal buyer is the one prefixed C1, not the secondary C2.
            Assert.Equal("C1" + p.Ruc, vta.idcomprador);
            // A new debt starts with its balance equal to its total and in state PENDIENTE.
            Assert.Equal(80.5m, vta.dpr_total_deuda);
            Assert.Equal(80.5m, vta.dpr_saldo);
            Assert.Equal("PENDIENTE", vta.dpr_estado_deuda);
            Assert.NotNull(vta.arc_archivo_id);
            var filtro = new { d.codigo_registro };
            Assert.Equal("apertura", Datos.Valor<string>("SELECT kar_descripcion FROM cdp.CDP_Kardex WHERE dpr_codigo_registro = @codigo_registro AND kar_saldo = 80.5", filtro));
            // Joined, the name and extension columns must read 'convenio.pdf.pdf' for a file given
            // as 'convenio.pdf'.
            Assert.Equal("convenio.pdf.pdf", Datos.Valor<string>("SELECT arc_nombre || arc_extension FROM cdp.tbl_Archivo JOIN cdp.CDP_DeudasProveedores USING (arc_archivo_id) WHERE dpr_codigo_registro = @codigo_registro", filtro));
            // A single purchase-order row is expected for the debt even though it has two detail
            // items.
            Assert.Equal(1, Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_OrdenCompra WHERE drp_codigo_registro = @codigo_registro", filtro));
            Assert.Equal("1:" + p.Clase + ",2:OTRA", Datos.Valor<string>("SELECT string_agg(detc_num_item || ':' || dpr_clase, ',' ORDER BY detc_num_item) FROM cdp.CDP_DetalleCompra WHERE dpr_codigo_registro = @codigo_registro", filtro));
            Assert.Equal(9, Datos.Valor<int>("SELECT sum(doc_cantidad) FROM cdp.CDP_DetalleOrdenCompra WHERE dpr_codigo_registro = @codigo_registro", filtro));
        }

        [Fact]
        public void grabarDeuda_rechaza_un_tipo_inexistente_o_una_deuda_sin_clase()
        {
            Proveedor p = Datos.NuevoProveedor();
            DeudaProveedor sinTipo = Deuda(p, 10);
            sinTipo.codigoApp = "NOEXISTE";
            // An unknown type is rejected with a message naming it and a missing class with a
            // general one; both come back as return text, not exceptions.
            Assert.Equal("El tipo de deuda 'NOEXISTE' no existe.", servicio.grabarDeuda(sinTipo));
            DeudaProveedor sinClase = Deuda(p, 10);
            sinClase.clase = null;
            Assert.Equal("La deuda debe tener tipo, proveedor y clase.", servicio.grabarDeuda(sinClase));
            // Neither rejected debt may leave a row behind for the provider.
            Assert.Equal(0, Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc", p));
        }

        [Fact]
        public void grabarDeudas_no_guarda_ninguna_si_una_falla()
        {
            Proveedor p = Datos.NuevoProveedor();
            DeudaProveedor mala = Deuda(p, 5);
            // The first debt in the list is valid and this one has no name, yet the provider must
            // end with no debts at all, so the valid one is undone as well.
            mala.nombre_deuda = null;
            string resultado = servicio.grabarDeudas(new List<DeudaProveedor> { Deuda(p, 10), mala });
            Assert.NotEqual("ok", resultado);
            Assert.Contains("dpr_nombre_deuda", resultado);
            Assert.Equal(0, Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc", p));
        }

        [Fact]
        public void ExisteDocumentoAuspicio_devuelve_OK_y_luego_el_codigo_ya_registrado()
        {
            Proveedor p = Datos.NuevoProveedor();
            // 'OK' in capitals means no debt of that type carries the document code; once a debt
            // whose observacion reads 'Código Documento: FAC-1' is saved, the same query returns
            // that debt's code, while FAC-2 stays free.
            Assert.Equal("OK", servicio.ExisteDocumentoAuspicio(p.Tipo, "FAC-1"));
            DeudaProveedor d = Deuda(p, 10, "Código Documento: FAC-1");
            Assert.Equal("ok", servicio.grabarDeuda(d));
            Assert.Equal(d.codigo_registro, servicio.ExisteDocumentoAuspicio(p.Tipo, "FAC-1"));
            Assert.Equal("OK", servicio.ExisteDocumentoAuspicio(p.Tipo, "FAC-2"));
        }

        [Fact]
        public void isDigitalizar_desde_el_monto_minimo_de_una_regla_activa_y_vigente()
        {
            Proveedor p = Datos.NuevoProveedor();
            // The type is flagged for digitisation and gets three rules: an active minimum of 100
            // valid from yesterday to tomorrow, an active minimum of 10 that ended two days ago,
            // and an inactive open-ended minimum of 20.
            Datos.Ejecutar(@"UPDATE cdp.CDP_CatalogoAplicaciones SET ctapp_digitalizar_deuda = 'S' WHERE ctapp_codigo = @Tipo;
                INSERT INTO cdp.tbl_DigitalizacionAplicaciones (ctapp_codigo, dapp_monto_minimo, dapp_fecha_inicio, dapp_fecha_hasta, dapp_indefinido, dapp_tipo, dapp_activo)
                VALUES (@Tipo, 100, now() - interval '1 day', now() + interval '1 day', 'N', 'DEUDA', 'S'),
                       (@Tipo, 10, now() - interval '9 day', now() - interval '2 day', 'N', 'DEUDA', 'S'),
                       (@Tipo, 20, NULL, NULL, 'S', 'DEUDA', 'N')", p);
            // The minimum is inclusive: 100 digitises and 99.99 does not, so the expired 10 and
            // inactive 20 rules must be ignored.
            Assert.True(servicio.isDigitalizar(p.Tipo, 100));
            Assert.False(servicio.isDigitalizar(p.Tipo, 99.99m));
            Datos.Ejecutar("UPDATE cdp.CDP_CatalogoAplicaciones SET ctapp_digitalizar_deuda = 'N' WHERE ctapp_codigo = @Tipo", p);
            // With the type's own flag set to 'N' no amount digitises, even one far above the
            // minimum.
            Assert.False(servicio.isDigitalizar(p.Tipo, 500));
        }

        [Fact]
        public void CompensarDeudasBonificaciones_baja_el_saldo_y_paga_la_deuda_en_cero()
        {
            Proveedor p = Datos.NuevoProveedor();
            string codigo = Grabada(p, 100);
            // A reception header with a fresh IDRECIBIR; the returned id is what the kardex must
            // record as the ENC document number.
            long enc = Datos.Valor<long>("INSERT INTO cdp.RM_RECIBIR_CABECERA (IDRECIBIR, IDPROVEEDOR, TOTAL_RECIBIDO, FECHA_INGRESO) SELECT COALESCE(max(IDRECIBIR), 0) + 1, @Ruc, 500, now() FROM cdp.RM_RECIBIR_CABECERA RETURNING IDRECIBIR", p);
            // IdENC names the reception header whose paid value is checked below; IdRecibir is a
            // different number here.
            var pago = new GenerarDeudaBonificacion { CodigoDeuda = codigo, PrecioTotal = 60, IdENC = (int)enc, IdRecibir = 7, Turno = 1, UsuarioRecepcion = "bodega", ComprobanteContable = "CC-1" };
            Assert.Equal("ok", new RecepcionMercaderiaServicio().CompensarDeudasBonificaciones(new List<GenerarDeudaBonificacion> { pago }));

            VTA_CDP_DeudasProveedores vta = servicio.getDeudaVTA(codigo, p.Ruc, p.Clase);
            // Paying 60 of 100 leaves 40 and keeps the debt PENDIENTE; the kardex exit row must
            // record 60.00 out, 40.00 left, type ENC and the header id.
            Assert.Equal(40, vta.dpr_saldo);
            Assert.Equal(60, vta.dpr_valor_pagado);
            Assert.Equal("PENDIENTE", vta.dpr_estado_deuda);
            Assert.Equal("60.00/40.00/ENC/" + enc, Datos.Valor<string>("SELECT kar_salida || '/' || kar_saldo || '/' || kar_tipofp || '/' || kar_num_documentofp FROM cdp.CDP_Kardex WHERE dpr_codigo_registro = @codigo AND kar_tipo = 'S'", new { codigo }));
            // The paid amount is also recorded on the reception header named by IdENC.
            Assert.Equal(60, Datos.Valor<decimal>("SELECT rec_valor_pagado_cdp FROM cdp.RM_RECIBIR_CABECERA WHERE IDRECIBIR = @enc", new { enc }));

            pago.PrecioTotal = 40;
            // A second payment of 40 brings the balance to 0, which turns the state to PAGADA.
            Assert.Equal("ok", new RecepcionMercaderiaServicio().CompensarDeudasBonificaciones(new List<GenerarDeudaBonificacion> { pago }));
            Assert.Equal("PAGADA", servicio.getDeudaVTA(codigo, p.Ruc, p.Clase).dpr_estado_deuda);
        }

        [Fact]
        public void CompensarDeudasBonificaciones_rechaza_todo_si_un_pago_excede_el_saldo_o_la_deuda_no_existe()
        {
            Proveedor p = Datos.NuevoProveedor();
            string codigo = Grabada(p, 50), otra = Grabada(p, 50);
            var servicioRecepcion = new RecepcionMercaderiaServicio();
            // The first payment is valid, but the second asks 50.01 from a balance of 50, so the
            // whole list is refused and the first debt's balance stays at 50.
            string resultado = servicioRecepcion.CompensarDeudasBonificaciones(new List<GenerarDeudaBonificacion>
            {
                new GenerarDeudaBonificacion { CodigoDeuda = otra, PrecioTotal = 10, UsuarioRecepcion = "bodega" },
                new GenerarDeudaBonificacion { CodigoDeuda = codigo, PrecioTotal = 50.01m, UsuarioRecepcion = "bodega" }
            });
            // The message shows both amounts with two decimals and names the offending debt.
            Assert.Equal("El valor 50.01 excede el saldo 50.00 de la deuda " + codigo + ".", resultado);
            Assert.Equal(50, servicio.getDeudaVTA(otra, p.Ruc, p.Clase).dpr_saldo);
            // An unknown debt code is reported by name as return text instead of an exception.
            Assert.Equal("La deuda NOEXISTE no existe.", servicioRecepcion.CompensarDeudasBonificaciones(new List<GenerarDeudaBonificacion>
            {
                new GenerarDeudaBonificacion { CodigoDeuda = "NOEXISTE", PrecioTotal = 1 }
            }));
        }

        [Fact]
        public void setGenerarDeudaRecepcion_no_repite_deudas_y_avisa_si_no_hay_lineas()
        {
            Proveedor p = Datos.NuevoProveedor();
            // One reception line for invoice F-9 of this provider, flagged es_deuda, describes a
            // debt of 12.5.
            Datos.Ejecutar(@"INSERT INTO cdp.vta_DeudasRecepcion (rec_recibir, numero_idproveedor, fac_num_factura, numero_orden_compra, clase, tipsub_codigo_tipo,
                tipsub_codigo_subtipo, total_deuda, usuario_ingreso, es_deuda, es_portal) VALUES (1, @Ruc, 'F-9', 'OC-9', @Clase, @Tipo, 'SOA', 12.5, 'bodega', true, false)", p);
            var recepcion = new RecepcionMercaderiaServicio();
            Assert.Equal("ok", recepcion.setGenerarDeudaRecepcion(p.Ruc, "F-9"));
            // Calling again for the same invoice still answers ok but must not create a second
            // debt.
            Assert.Equal("ok", recepcion.setGenerarDeudaRecepcion(p.Ruc, "F-9"));
            Assert.Equal(1, Datos.Valor<int>("SELECT count(*) FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @Ruc", p));
            // An invoice with no lines gives a message naming the invoice and the provider, not an
            // error.
            Assert.Equal("No existen deudas por generar para la factura F-10 del proveedor " + p.Ruc, recepcion.setGenerarDeudaRecepcion(p.Ruc, "F-10"));
        }

        [Fact]
        public void setBonificacionDeuda_avisa_si_la_recepcion_no_tiene_bonificaciones_pendientes()
        {
            // No rows are set up, so reception -5 is expected to have no pending bonuses, and the
            // message names that id.
            Assert.Equal("No existen bonificaciones pendientes para la recepción -5", servicio.setBonificacionDeuda(-5, "BON", "A"));
        }

        [Fact]
        public void GetDeudasProveedor_filtra_por_listas_fechas_y_estado_y_no_filtra_lo_vacio()
        {
            Proveedor p = Datos.NuevoProveedor();
            // A second class, prefixed X, is registered so the provider can hold debts under two
            // classes.
            Datos.Ejecutar("INSERT INTO cdp.tbl_clases VALUES ('X' || @Clase, 'LAB X')", p);
            string primera = Grabada(p, 10);
            DeudaProveedor otraClase = Deuda(p, 20);
            otraClase.clase = "X" + p.Clase;
            otraClase.fecha_deuda = new DateTime(2026, 1, 15);
            Assert.Equal("ok", servicio.grabarDeuda(otraClase));

            // Classes go as a comma-separated list, and an empty string or null skips a filter:
            // both debts match the two classes, the type and PENDIENTE.
            Assert.Equal(2, JArray.Parse(servicio.GetDeudasProveedor(p.Ruc, p.Clase + ",X" + p.Clase, "", null, p.Tipo, "", "", "PENDIENTE")).Count);
            JArray porClase = JArray.Parse(servicio.GetDeudasProveedor(p.Ruc, p.Clase, "", "", "", "", "", ""));
            Assert.Equal(primera, (string)porClase.Single()["dpr_codigo_registro"]);
            // Dates are yyyy-MM-dd bounds, and only the January debt of 20 falls between them.
            JArray porFecha = JArray.Parse(servicio.GetDeudasProveedor(p.Ruc, "", "2026-01-01", "2026-01-31", "", "", "", ""));
            Assert.Equal(20.0, (double)porFecha.Single()["dpr_total_deuda"]);
            // No debt is PAGADA, so this state filter must give an empty array rather than being
            // ignored.
            Assert.Empty(JArray.Parse(servicio.GetDeudasProveedor(p.Ruc, "", "", "", "", "", "", "PAGADA")));
            // A date PostgreSQL cannot parse comes back as a JSON object with the database message
            // under 'error', not as an exception.
            Assert.Contains("invalid input syntax for type date", (string)JObject.Parse(servicio.GetDeudasProveedor(p.Ruc, "", "ayer", "", "", "", "", ""))["error"]);
        }

        [Fact]
        public void guardarEmail_no_lanza_y_devuelve_el_error()
        {
            // An e-mail with no recipient makes the method return error text naming mail_para
            // instead of throwing.
            Assert.Contains("mail_para", servicio.guardarEmail(new tbl_Mail { mail_asunto = "x", mail_mensaje = "x", mail_estado = "PENDIENTE", mail_usuario = "x" }));
        }
    }
}
