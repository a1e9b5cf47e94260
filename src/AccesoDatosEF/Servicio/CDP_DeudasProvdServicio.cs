/*
 * Reads and writes supplier debts in PostgreSQL through Dapper, opening a fresh connection from
 * Conexion for every call. Lookups query cdp views and tables directly. Writes go through
 * EnTransaccion, which returns "ok" or the error text instead of throwing. A debt is built by
 * nuevaDeuda, which pulls the user class, main buyer and a new registry code. It is stored by the
 * internal grabarDeuda, which also adds the opening kardex entry, an optional file and an optional
 * purchase order with its items, all on the caller's connection and transaction. The bonificación
 * methods chain these steps per class inside one transaction, and the catalog and debt-list
 * readers return JSON built by AJson.
 */
using AccesoDatosEF.Acceso;
using Dapper;
using Entidades;
using Entidades.ControlDeudaProveedor;
using Entidades.VelvaVan;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace Servicio
{
    /// <summary>
    /// Lógica de negocio de las deudas de proveedores sobre PostgreSQL (cadena de conexión "CDP")
    /// </summary>
    public class CDP_DeudasProvdServicio
    {
        /// <summary>
        /// Debt type used by setDeudaBonificacionEspecial for both the debt and its promotion
        /// header. It must exist in cdp.CDP_CatalogoAplicaciones, or getNuevoCodigo returns null
        /// and grabarDeuda throws.
        /// </summary>
        const string TipoBonificacionEspecial = "BE";

        /// <summary>
        /// Each call creates a new, unopened connection that the caller disposes. Dapper opens and
        /// closes a closed connection around each query, so only EnTransaccion opens it explicitly.
        /// A missing "CDP" connection string makes the indexer return null and this line throw
        /// NullReferenceException.
        /// </summary>
        internal static NpgsqlConnection Conexion()
        {
            return new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CDP"].ConnectionString);
        }

        /// <summary>
        /// Returns null when no row matches the user.
        /// </summary>
        public vta_UsuarioInfo getUsuarioInfo(string usuario)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<vta_UsuarioInfo>("SELECT usuario, email FROM cdp.vta_UsuarioInfo WHERE usuario = @usuario", new { usuario });
        }

        /// <summary>
        /// Returns the registry code of a debt of this type whose observation is 'Código Documento:
        /// ' followed by the number, or "OK" when there is none. So "OK" means the document is not
        /// yet registered. A null number makes the SQL concatenation null, which matches nothing
        /// and also yields "OK".
        /// </summary>
        public string ExisteDocumentoAuspicio(string tipo_documento, string num_documento)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT dpr_codigo_registro FROM cdp.CDP_DeudasProveedores WHERE ctapp_codigo = @tipo_documento AND dpr_observacion = 'Código Documento: ' || @num_documento",
                    new { tipo_documento, num_documento }) ?? "OK";
        }

        /// <summary>
        /// Returns null when the provider id is not in the view.
        /// </summary>
        public string getNombreProveedor(string ruc)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT nombre_razon FROM cdp.VTA_CDP_Proveedores WHERE numero_idproveedor = @ruc", new { ruc });
        }

        /// <summary>
        /// Returns null when the class code is unknown.
        /// </summary>
        public string getNombreClase(string clase)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT descripcion FROM cdp.vta_Clase WHERE clase = @clase", new { clase });
        }

        /// <summary>
        /// True exactly when a provider-class row exists, because getClaseUsuario returns null only
        /// when there is none.
        /// </summary>
        public bool isProveedorClase(string ruc, string clase)
        {
            return getClaseUsuario(ruc, clase) != null;
        }

        /// <summary>
        /// Serves both the membership test and DeudaProveedor.clase_usuario. The COALESCE returns
        /// an empty string rather than null when the row exists but clase_usuario is null, so such
        /// a row still counts as membership.
        /// </summary>
        string getClaseUsuario(string ruc, string clase)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT COALESCE(clase_usuario, '') FROM cdp.vta_ProveedorClase WHERE numero_idproveedor = @ruc AND clase = @clase", new { ruc, clase });
        }

        /// <summary>
        /// Sorting by the boolean comparison in descending order puts a 'PRINCIPAL' row ahead of
        /// rows with another non-null type. The principal buyer wins when present, and some other
        /// buyer is returned otherwise. Returns null when the provider has no buyers.
        /// </summary>
        public string getCompradorPrincipal(string ruc)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT numero_idcomprador FROM cdp.tbl_proveedores_compradores WHERE numero_idproveedor = @ruc ORDER BY tipo_comprador = 'PRINCIPAL' DESC LIMIT 1", new { ruc });
        }

        /// <summary>
        /// Código de registro: el código del tipo de deuda seguido de un número único; null si el tipo no existe
        /// </summary>
        public string getNuevoCodigo(string codigoApp)
        {
            // Concatenates the type code with the next value of one sequence shared by all types;
            // type "BE" with sequence value 1042 gives "BE1042". nextval runs only when the type
            // row exists. It runs on its own connection, so the number stays consumed even if the
            // caller's transaction later rolls back.
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<string>("SELECT ctapp_codigo || nextval('cdp.seq_codigo_deuda') FROM cdp.CDP_CatalogoAplicaciones WHERE ctapp_codigo = @codigoApp", new { codigoApp });
        }

        /// <summary>
        /// Nueva deuda con su clase de usuario, comprador principal y código, para las deudas que genera el sistema
        /// </summary>
        internal DeudaProveedor nuevaDeuda(string ruc, string clase, string codigoApp, decimal valor, string nombre, string usuario)
        {
            // Each lookup (user class, main buyer, new code) opens its own connection outside any
            // caller transaction, so it cannot see rows the caller has written but not committed.
            // observacion and observacionkrd both take the name. fecha_deuda is the local time of
            // the machine running this code. codigo_registro is null when codigoApp is not in the
            // catalog, which makes grabarDeuda throw.
            return new DeudaProveedor
            {
                id_proveedor = ruc,
                clase = clase,
                codigoApp = codigoApp,
                valortotal_deuda = valor,
                nombre_deuda = nombre,
                observacion = nombre,
                observacionkrd = nombre,
                usuario_creacion = usuario,
                fecha_deuda = DateTime.Now,
                clase_usuario = getClaseUsuario(ruc, clase),
                id_comprador_principal = getCompradorPrincipal(ruc),
                codigo_registro = getNuevoCodigo(codigoApp)
            };
        }

        public string grabarDeuda(DeudaProveedor objDeudaProveedor)
        {
            return grabarDeudas(new List<DeudaProveedor> { objDeudaProveedor });
        }

        public string grabarDeudas(List<DeudaProveedor> objDeudasProveedor)
        {
            // All debts are stored in one transaction. The first failure rolls back the ones
            // already written, and its message is returned. An empty list commits nothing and
            // returns "ok". grabarDeuda writes a generated code into any debt that lacks one, so
            // the caller's objects can be changed even when the batch fails.
            return EnTransaccion((cn, tx) => objDeudasProveedor.ForEach(d => grabarDeuda(d, cn, tx)));
        }

        /// <summary>
        /// Ejecuta el trabajo en una transacción: "ok" si se confirma, si no el texto del error
        /// </summary>
        internal static string EnTransaccion(Action<IDbConnection, IDbTransaction> trabajo)
        {
            // Any exception is caught, whether it comes from opening the connection, from the work
            // or from the commit. Only its Message is returned, so callers compare the result with
            // "ok", and inner exception text is not included.
            try
            {
                using (var cn = Conexion())
                {
                    // Opened explicitly because BeginTransaction needs an open connection and all
                    // the work must share it.
                    cn.Open();
                    using (var tx = cn.BeginTransaction())
                    {
                        trabajo(cn, tx);
                        // Reached only when the work completed. If the work threw, the transaction
                        // is disposed uncommitted and its changes are rolled back.
                        tx.Commit();
                        return "ok";
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Graba la deuda, su registro de apertura en el kardex, su archivo y su orden de compra con el detalle
        /// </summary>
        internal void grabarDeuda(DeudaProveedor d, IDbConnection cn, IDbTransaction tx)
        {
            // Type, provider and class make up the key that the kardex, order and item rows carry,
            // so all three are required before anything is written.
            if (string.IsNullOrEmpty(d.codigoApp) || string.IsNullOrEmpty(d.id_proveedor) || string.IsNullOrEmpty(d.clase))
                throw new Exception("La deuda debe tener tipo, proveedor y clase.");
            // getNuevoCodigo runs on its own connection, outside tx, and the generated code is
            // written back into the caller's object.
            if (string.IsNullOrEmpty(d.codigo_registro))
                d.codigo_registro = getNuevoCodigo(d.codigoApp);
            // Reachable only with a generated code. There, null means codigoApp has no catalog
            // row.
            if (d.codigo_registro == null)
                throw new Exception("El tipo de deuda '" + d.codigoApp + "' no existe.");

            // The parameter set starts from every public property of d, so each @name in the debt
            // insert must match a DeudaProveedor property or a parameter added here.
            var p = new DynamicParameters(d);
            // A file row is inserted first only when archivo is set, and its generated id goes
            // into arc_archivo_id; otherwise the debt gets null. The extension keeps its dot, e.g.
            // "acta.pdf" gives ".pdf", and a null file name gives an empty extension.
            p.Add("arc_archivo_id", d.archivo == null ? (long?)null : cn.ExecuteScalar<long>(
                "INSERT INTO cdp.tbl_Archivo (arc_archivo, arc_nombre, arc_extension) VALUES (@archivo, @nombre_archivo, @extension) RETURNING arc_archivo_id",
                new { d.archivo, d.nombre_archivo, extension = Path.GetExtension(d.nombre_archivo ?? "") }, tx));
            // A new debt opens with saldo equal to the total, estado 'PENDIENTE', visible 'S' and
            // nothing paid. dpr_fecha_modificacion takes the database clock, while dpr_fecha_deuda
            // keeps the value from the object.
            cn.Execute(@"INSERT INTO cdp.CDP_DeudasProveedores (dpr_codigo_registro, dpr_id_proveedor, dpr_clase, ctapp_codigo, dpr_codigo_subtipo,
                    dpr_fecha_deuda, dpr_nombre_deuda, dpr_total_deuda, dpr_saldo, dpr_estado_deuda, dpr_usuario, dpr_fecha_modificacion,
                    dpr_observacion, dpr_visible, dpr_valor_pagado, dpr_periodo_pago, dpr_a_partir_de, dpr_digitalizado, dpr_envia_doc, dpr_codigo_doc,
                    dpr_clase_usuario, dpr_id_comprador_principal, dpr_cambio_deudor, dpr_tipo_ingreso, dpr_negociacion_desde, dpr_negociacion_hasta,
                    dpr_origen_deuda, dpr_codigo_registro_origen, dpr_id_proveedor_origen, dpr_clase_origen, dpr_plan_mercadeo, dpr_auspicio,
                    dpr_promocion, dpr_anio_gestion, dpr_id_convenio, dpr_mes_gestion, dpr_es_portal, arc_archivo_id, dpr_es_promocion,
                    dpr_fecha_cobro_desde, dpr_fecha_cobro_hasta, fpa_codigo, dpr_visible_portal)
                VALUES (@codigo_registro, @id_proveedor, @clase, @codigoApp, @drp_codigo_subtipo,
                    @fecha_deuda, @nombre_deuda, @valortotal_deuda, @valortotal_deuda, 'PENDIENTE', @usuario_creacion, now(),
                    @observacion, 'S', 0, @dpr_periodo_pago, @dpr_a_partir_de, @dpr_digitalizado, @dpr_envia_doc, @dpr_codigo_doc,
                    @clase_usuario, @id_comprador_principal, @dpr_cambio_deudor, @tipo_ingreso, @negociacion_desde, @negociacion_hasta,
                    @origen_deuda, @codigo_registro_origen, @id_proveedor_origen, @clase_origen, @dpr_plan_mercadeo, @dpr_auspicio,
                    @dpr_promocion, @dpr_anio_gestion, @dpr_id_convenio, @dpr_mes_gestion, @dpr_es_portal, @arc_archivo_id, @dpr_es_promocion,
                    @dpr_fecha_cobro_desde, @dpr_fecha_cobro_hasta, @fpa_codigo, @dpr_visible_portal)", p, tx);
            // Opening kardex entry of type 'E'. Entrada and saldo both equal the total, matching
            // the opening saldo of the debt row. It binds d directly rather than p because it
            // needs no file id.
            cn.Execute(@"INSERT INTO cdp.CDP_Kardex (dpr_codigo_registro, dpr_id_proveedor, dpr_clase, kar_fecha_ingreso, kar_entrada, kar_saldo,
                    kar_tipo, kar_descripcion, kar_usuario, kar_es_electronica)
                VALUES (@codigo_registro, @id_proveedor, @clase, @fecha_deuda, @valortotal_deuda, @valortotal_deuda, 'E', @observacionkrd, @usuario_creacion, false)", d, tx);

            // Without an order number the method stops here, so any item list is ignored.
            if (string.IsNullOrEmpty(d.ordc_num_orden_compra))
                return;
            // The order row links back to the debt by code, provider and class. A null movement is
            // stored as an empty string.
            cn.Execute(@"INSERT INTO cdp.CDP_OrdenCompra (ordc_num_orden_compra, drp_codigo_registro, ordc_movimiento, ordc_correo, dpr_id_proveedor, dpr_clase)
                VALUES (@ordc_num_orden_compra, @codigo_registro, COALESCE(@ordc_movimiento, ''), @ordc_correo, @id_proveedor, @clase)", d, tx);
            // A null item list writes only the order header.
            foreach (DeudaProveedor_detalle det in d.deudaProveedor_detalle ?? new List<DeudaProveedor_detalle>())
            {
                var pd = new DynamicParameters(det);
                // Each item's own properties are merged with the debt's order number, movement,
                // code and provider. det_clase takes the item's class and falls back to the debt's
                // class.
                pd.AddDynamicParams(new { d.ordc_num_orden_compra, d.ordc_movimiento, d.codigo_registro, d.id_proveedor, det_clase = det.clase ?? d.clase });
                // Each item is written twice. CDP_DetalleCompra gets cantidad, bonificacion and
                // valor_total. CDP_DetalleOrdenCompra gets cantidad_doc, bonificacion_doc,
                // valor_unitario and vtotal from the same item.
                cn.Execute(@"INSERT INTO cdp.CDP_DetalleCompra (ordc_num_orden_compra, detc_num_item, detc_codigo_articulo, detc_nombre_articulo,
                        detc_precio_unitario, detc_cantidad, detc_bonificacion, detc_descuento, detc_valor_total, detc_diff_unitaria, detc_cambio_precio,
                        detc_nota_credito, detc_aceptar, detc_observacion, detc_num_factura, dpr_id_proveedor, dpr_codigo_registro, dpr_clase)
                    VALUES (@ordc_num_orden_compra, @numero_item, @codigo_articulo, @nombre_articulo, @precio_unitario, @cantidad, @bonificacion,
                        @descuento, @valor_total, @diff_unitaria, @cambio_precio, @nota_credito, @aceptar, @observacion, @num_factura,
                        @id_proveedor, @codigo_registro, @det_clase)", pd, tx);
                cn.Execute(@"INSERT INTO cdp.CDP_DetalleOrdenCompra (ordc_num_orden_compra, doc_num_item, doc_codigo_articulo, doc_nombre_articulo,
                        doc_cantidad, doc_bonificacion, doc_valor_unitario, doc_descuento, doc_valor_total, dpr_id_proveedor, ordc_movimiento,
                        dpr_codigo_registro, dpr_clase)
                    VALUES (@ordc_num_orden_compra, @numero_item, @codigo_articulo, @nombre_articulo, @cantidad_doc, @bonificacion_doc,
                        @valor_unitario, @descuento, @vtotal, @id_proveedor, @ordc_movimiento, @codigo_registro, @det_clase)", pd, tx);
            }
        }

        /// <summary>
        /// Reads one debt by its full key of code, provider and class. Returns null when absent.
        /// </summary>
        public VTA_CDP_DeudasProveedores getDeudaVTA(string codigo_registro, string id_proveedor, string clase)
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<VTA_CDP_DeudasProveedores>("SELECT * FROM cdp.VTA_CDP_DeudasProveedores WHERE dpr_codigo_registro = @codigo_registro AND dpr_id_proveedor = @id_proveedor AND dpr_clase = @clase",
                    new { codigo_registro, id_proveedor, clase });
        }

        /// <summary>
        /// Returns the rows for the code and provider across all classes, in no specified order.
        /// Returns an empty list when there are none.
        /// </summary>
        public List<VTA_CDP_DeudasProveedores> getListDeudaByCodigo(string codigo_registro, string id_proveedor)
        {
            using (var cn = Conexion())
                return cn.Query<VTA_CDP_DeudasProveedores>("SELECT * FROM cdp.VTA_CDP_DeudasProveedores WHERE dpr_codigo_registro = @codigo_registro AND dpr_id_proveedor = @id_proveedor",
                    new { codigo_registro, id_proveedor }).ToList();
        }

        /// <summary>
        /// Inserts without a transaction and returns "ok" or the error message. mail_estado and
        /// mail_fecha are stored exactly as the caller sets them.
        /// </summary>
        public string guardarEmail(tbl_Mail email)
        {
            try
            {
                using (var cn = Conexion())
                    cn.Execute(@"INSERT INTO cdp.tbl_Mail (mail_para, mail_cc, mail_cco, mail_asunto, mail_mensaje, mail_adjunto, mail_imagen, mail_estado, mail_fecha, mail_usuario)
                        VALUES (@mail_para, @mail_cc, @mail_cco, @mail_asunto, @mail_mensaje, @mail_adjunto, @mail_imagen, @mail_estado, @mail_fecha, @mail_usuario)", email);
                return "ok";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The row with the highest vpa_codigo is taken as the current parameter set. Returns null
        /// when the table is empty.
        /// </summary>
        public CDP_ValorParametrizado getValorParametrizado()
        {
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<CDP_ValorParametrizado>("SELECT * FROM cdp.CDP_ValorParametrizado ORDER BY vpa_codigo DESC LIMIT 1");
        }

        /// <summary>
        /// Si la deuda del tipo dado y su valor exigen digitalizar el documento
        /// </summary>
        public bool isDigitalizar(string tipo_deuda, decimal valor)
        {
            // True only when the type has ctapp_digitalizar_deuda 'S' and at least one active
            // 'DEUDA' rule has a minimum at or below the value. That rule must also be indefinite
            // or cover today, comparing whole dates so both end days count. With a minimum of 500,
            // a value of 499.99 returns false and 500 returns true. An unknown type returns false.
            using (var cn = Conexion())
                return cn.ExecuteScalar<bool>(@"SELECT EXISTS (SELECT 1 FROM cdp.CDP_CatalogoAplicaciones c JOIN cdp.tbl_DigitalizacionAplicaciones a USING (ctapp_codigo)
                    WHERE c.ctapp_codigo = @tipo_deuda AND c.ctapp_digitalizar_deuda = 'S' AND a.dapp_activo = 'S' AND a.dapp_tipo = 'DEUDA'
                    AND @valor >= a.dapp_monto_minimo AND (a.dapp_indefinido = 'S' OR current_date BETWEEN a.dapp_fecha_inicio::date AND a.dapp_fecha_hasta::date))",
                    new { tipo_deuda, valor });
        }

        public List<VTA_CDP_Depositos> getDepositosBancarios(string banco_id, string cuenta_id, string fechaDesde, string fechaHasta)
        {
            // PostgreSQL casts the date strings, so they must be in a format it accepts for date,
            // such as ISO year-month-day. A bad string raises an exception to the caller. Both
            // ends of the range are inclusive, and rows come ordered by time.
            using (var cn = Conexion())
                return cn.Query<VTA_CDP_Depositos>("SELECT * FROM cdp.VTA_CDP_Depositos WHERE banco_id = @banco_id AND cuenta_id = @cuenta_id AND fecha::date BETWEEN @fechaDesde::date AND @fechaHasta::date ORDER BY fecha",
                    new { banco_id, cuenta_id, fechaDesde, fechaHasta }).ToList();
        }

        public List<VTA_CDP_NumeroCuentas> getNumeroCuentasporBanco(string banco_id)
        {
            using (var cn = Conexion())
                return cn.Query<VTA_CDP_NumeroCuentas>("SELECT * FROM cdp.VTA_CDP_NumeroCuentas WHERE banco_id = @banco_id ORDER BY cuenta_id", new { banco_id }).ToList();
        }

        public List<VTA_CDP_EntradasNoClasificadas> getEntradasNoClasificadasVisibles(string id_proveedor, string fechaDesde, string fechaHasta, string visible)
        {
            // Uses the same inclusive string-to-date range as getDepositosBancarios. visible is
            // compared exactly with visible_cdp.
            using (var cn = Conexion())
                return cn.Query<VTA_CDP_EntradasNoClasificadas>(@"SELECT * FROM cdp.VTA_CDP_EntradasNoClasificadas WHERE idproveedor = @id_proveedor
                    AND fecha_ingreso::date BETWEEN @fechaDesde::date AND @fechaHasta::date AND visible_cdp = @visible ORDER BY fecha_ingreso",
                    new { id_proveedor, fechaDesde, fechaHasta, visible }).ToList();
        }

        public CDP_CerrarMes getCerrarUltimoMes()
        {
            // Year sorts before month so that the first month of a year ranks above the last month
            // of the previous year. Returns null when no month has been closed.
            using (var cn = Conexion())
                return cn.QueryFirstOrDefault<CDP_CerrarMes>("SELECT * FROM cdp.CDP_CerrarMes ORDER BY cmes_anio_cierre DESC, cmes_mes_cierre DESC LIMIT 1");
        }

        public string grabarCerrarMes(CDP_CerrarMes objCerrarMes)
        {
            // Runs inside EnTransaccion, so an insert error comes back as the message rather than
            // as an exception.
            return EnTransaccion((cn, tx) => cn.Execute(@"INSERT INTO cdp.CDP_CerrarMes (cmes_mes_cierre, cmes_anio_cierre, cmes_observacion, cmes_usuario, cmes_fecha)
                VALUES (@cmes_mes_cierre, @cmes_anio_cierre, @cmes_observacion, @cmes_usuario, @cmes_fecha)", objCerrarMes, tx));
        }

        public List<tbl_ambiente> getEmpresaPorCodigo(string codigo_empresa)
        {
            using (var cn = Conexion())
                return cn.Query<tbl_ambiente>("SELECT * FROM cdp.tbl_ambiente WHERE Compania = @codigo_empresa", new { codigo_empresa }).ToList();
        }

        /// <summary>
        /// Genera una deuda por clase con las bonificaciones pendientes de la recepción
        /// </summary>
        public string setBonificacionDeuda(long recibir, string tipo_documento, string usuario)
        {
            List<tbl_FacturaBonificacion_cab> cabeceras;
            // Only headers of this reception without fbc_fecha_deuda are pending. They are read on
            // their own connection before the transaction opens.
            using (var cn = Conexion())
                cabeceras = cn.Query<tbl_FacturaBonificacion_cab>("SELECT * FROM ppr.tbl_FacturaBonificacion_cab WHERE IDRECIBIR = @recibir AND fbc_fecha_deuda IS NULL", new { recibir }).ToList();
            if (cabeceras.Count == 0)
                return "No existen bonificaciones pendientes para la recepción " + recibir;

            // All headers share one transaction. If any header fails, every header stays pending
            // and none of them gets debts.
            return EnTransaccion((cn, tx) =>
            {
                foreach (tbl_FacturaBonificacion_cab cab in cabeceras)
                {
                    var codigos = new List<string>();
                    // Item totals are summed per class found through the reception's order lines,
                    // matched on order number and local article code. Items with no match add to
                    // no class. Example: items of 30 and 20 in class X plus 10 in class Y give two
                    // debts, 50 for X and 10 for Y.
                    var clases = cn.Query(@"SELECT o.clase, SUM(d.fbd_total) AS total FROM ppr.tbl_FacturaBonificacion_det d
                        JOIN cdp.vta_RecepcionOrdenCompraClase o ON o.IDRECIBIR = @IDRECIBIR AND o.numero_orden_compra = d.numero_orden_compra AND o.codigo_producto = d.fbd_codigo_articulo_local
                        WHERE d.fbc_bonificacion_id = @fbc_bonificacion_id GROUP BY o.clase", cab, tx);
                    foreach (var c in clases)
                    {
                        // Each class becomes its own debt of type tipo_documento. nuevaDeuda's
                        // lookups and new code run on separate connections while this transaction
                        // stays open.
                        DeudaProveedor deuda = nuevaDeuda(cab.numero_id_proveedor, c.clase, tipo_documento, (decimal)c.total, "Bonificación recepción " + recibir, usuario);
                        grabarDeuda(deuda, cn, tx);
                        codigos.Add(deuda.codigo_registro);
                    }
                    // The header is marked 'DEUDA' with the codes of its new debts joined by
                    // commas. A header whose items matched no class is still marked, with an empty
                    // code list.
                    cn.Execute(@"UPDATE ppr.tbl_FacturaBonificacion_cab SET fbc_estado = 'DEUDA', fbc_fecha_deuda = now(), fbc_tipo_documento_bonificacion = @tipo_documento,
                        fbc_numero_documento_bonificacion = @codigos WHERE fbc_bonificacion_id = @fbc_bonificacion_id",
                        new { tipo_documento, codigos = string.Join(",", codigos), cab.fbc_bonificacion_id }, tx);
                }
            });
        }

        /// <summary>
        /// Registra la bonificación especial de un convenio con su detalle y la deuda que asume el laboratorio
        /// </summary>
        public string setDeudaBonificacionEspecial(DeudaCDPCab deuda)
        {
            // The debt, the promotion header and its detail rows share one transaction, so a
            // failure in any of them stores none.
            return EnTransaccion((cn, tx) =>
            {
                DeudaProveedor d = nuevaDeuda(deuda.RucProveedor, deuda.Clase, TipoBonificacionEspecial, deuda.TotalAsumeLaboratorio,
                    "Bonificación especial convenio " + deuda.CodigoConvenio, deuda.Usuario);
                // The caller's ClaseUsuario replaces the value nuevaDeuda looked up.
                // ImagenConvenio is saved as the debt's file row by grabarDeuda.
                d.clase_usuario = deuda.ClaseUsuario;
                d.negociacion_desde = deuda.FechaInicio;
                d.negociacion_hasta = deuda.FechaFin;
                d.dpr_id_convenio = deuda.CodigoConvenio;
                d.archivo = deuda.ImagenConvenio;
                d.dpr_es_promocion = "S";
                grabarDeuda(d, cn, tx);
                // The header takes the generated debt code, so it must be written after
                // grabarDeuda. pbc_tiene_detalle is 'S' only when the detail list is non-empty.
                cn.Execute(@"INSERT INTO cdp.tbl_PromocionBonificacion_cab (pbc_codigo_registro, pbc_id_proveedor, pbc_clase, pbc_tipo, pbc_id_promo_archivo,
                        ctapp_codigo, pbc_clase_usuario, pbc_fecha_registro, pbc_fecha_inicio, pbc_fecha_fin, pbc_valor_asume, pbc_estado, pbc_usuario, pbc_tiene_detalle)
                    VALUES (@codigo, @RucProveedor, @Clase, 'B', @CodigoArchivo, @tipo, @ClaseUsuario, now(), @FechaInicio, @FechaFin,
                        @TotalAsumeLaboratorio, 'ACTIVO', @Usuario, @tieneDetalle)",
                    new { codigo = d.codigo_registro, deuda.RucProveedor, deuda.Clase, deuda.CodigoArchivo, tipo = TipoBonificacionEspecial, deuda.ClaseUsuario,
                        deuda.FechaInicio, deuda.FechaFin, deuda.TotalAsumeLaboratorio, deuda.Usuario,
                        tieneDetalle = deuda.detalle != null && deuda.detalle.Count > 0 ? "S" : "N" }, tx);
                foreach (DeudaCDPDet det in deuda.detalle ?? new List<DeudaCDPDet>())
                {
                    var p = new DynamicParameters(det);
                    // Detail rows are tied to the header by CodigoArchivo, provider and class, not
                    // by the debt code. These three values are merged with each detail line's own
                    // properties.
                    p.AddDynamicParams(new { deuda.CodigoArchivo, deuda.RucProveedor, deuda.Clase });
                    cn.Execute(@"INSERT INTO cdp.tbl_PromocionBonificacion_det (pbc_id_promo_archivo, pbc_id_proveedor, pbc_clase, pbd_serie_factura,
                            pbd_codigo_articulo, pbd_fecha_factura, pbd_fecha_pedido, pbd_pvf, pbd_cant_vendida_comprada, pbd_cantidad_bonificada,
                            pbd_porcentaje_descuento, pbd_valor_asume_proveedor, pbd_valor_asume_torrarex)
                        VALUES (@CodigoArchivo, @RucProveedor, @Clase, @SerieFactura, @CodigoArticulo, @FechaFactura, @FechaPedido, @pvf,
                            @CantidadComprada, @CantidadBonificada, @PorcentajeCDP, @AsumeLaboratorio, @AsumeTorrarex)", p, tx);
                }
            });
        }

        public string GetTipoDeuda()
        {
            // Several columns are cast to text so they arrive as strings. The result is a JSON
            // array, or AJson's error object.
            return AJson(cn => cn.Query<TiposCatalogoAplicacion>(@"SELECT ctapp_codigo, ctapp_id_aplicacion, ctapp_nombre, ctapp_tipo_ingreso, ctapp_tiempo_vencimiento,
                ctapp_estado, ctapp_color, ctapp_tiene_detalle, ctapp_usuario, ctapp_fecha_modificacion, ctapp_digitalizar_deuda, ctapp_digitalizar_doci,
                ctapp_digitalizar_inversion, ctapp_inversion, ctapp_fecha_cobro_desde::text, ctapp_fecha_cobro_hasta::text, ctapp_respaldo_promocion::text,
                ctapp_codigo_promocion::text, ctapp_periodo_pago::text, ctapp_periodo_negociacion::text, ctapp_numero_convenio::text
                FROM cdp.CDP_CatalogoAplicaciones ORDER BY ctapp_codigo"));
        }

        public string GetSubTipoDeuda(string tipo)
        {
            // Subtypes are reached through the type-subtype relation table. A null
            // subt_visible_genera_deuda is reported as false.
            return AJson(cn => cn.Query<SubTiposCatalogoAplicacion>(@"SELECT r.tipsub_codigo_tipo, s.subt_codigo, s.subt_descripcion, s.subt_estado::text,
                COALESCE(s.subt_visible_genera_deuda, false) AS subt_visible_genera_deuda
                FROM cdp.tbl_rel_TiposSubtipos r JOIN cdp.tbl_SubtipoCatalogoAplicaciones s ON s.subt_codigo = r.tipsub_codigo_subtipo
                WHERE r.tipsub_codigo_tipo = @tipo ORDER BY s.subt_codigo", new { tipo }));
        }

        /// <summary>
        /// Deudas del proveedor; los parámetros "in" son listas separadas por comas y un parámetro vacío no filtra
        /// </summary>
        public string GetDeudasProveedor(string idProveedor, string inIdLaboratorio, string fechaDesde, string fechaHasta, string inTipoDeuda,
            string inSubTipoDeuda, string formaPago, string estado)
        {
            // Each filter is skipped when its parameter is null or empty. List parameters are
            // split on commas without trimming, so "A,B" matches A and B, but "A, B" looks for "
            // B". NULLIF keeps an empty date string from being cast, because PostgreSQL does not
            // guarantee it will skip the second OR term. diastranscurridos counts the days from
            // the debt date to today.
            return AJson(cn => cn.Query<VTACancelarDeudasProveedor>(@"SELECT d.dpr_fecha_deuda::text, d.dpr_codigo_registro, d.ctapp_codigo, a.ctapp_nombre,
                    d.dpr_codigo_subtipo, s.subt_descripcion AS nombresubtipo, d.dpr_id_proveedor, d.dpr_clase, d.dpr_nombre_deuda, d.dpr_forma_pago,
                    d.dpr_total_deuda::float8, d.dpr_saldo::float8, d.dpr_estado_deuda, current_date - d.dpr_fecha_deuda::date AS diastranscurridos
                FROM cdp.CDP_DeudasProveedores d
                JOIN cdp.CDP_CatalogoAplicaciones a USING (ctapp_codigo)
                LEFT JOIN cdp.tbl_SubtipoCatalogoAplicaciones s ON s.subt_codigo = d.dpr_codigo_subtipo
                WHERE (COALESCE(@idProveedor, '') = '' OR d.dpr_id_proveedor = @idProveedor)
                AND (COALESCE(@inIdLaboratorio, '') = '' OR d.dpr_clase = ANY (string_to_array(@inIdLaboratorio, ',')))
                AND (COALESCE(@fechaDesde, '') = '' OR d.dpr_fecha_deuda::date >= NULLIF(@fechaDesde, '')::date)
                AND (COALESCE(@fechaHasta, '') = '' OR d.dpr_fecha_deuda::date <= NULLIF(@fechaHasta, '')::date)
                AND (COALESCE(@inTipoDeuda, '') = '' OR d.ctapp_codigo = ANY (string_to_array(@inTipoDeuda, ',')))
                AND (COALESCE(@inSubTipoDeuda, '') = '' OR d.dpr_codigo_subtipo = ANY (string_to_array(@inSubTipoDeuda, ',')))
                AND (COALESCE(@formaPago, '') = '' OR d.dpr_forma_pago = @formaPago)
                AND (COALESCE(@estado, '') = '' OR d.dpr_estado_deuda = @estado)
                ORDER BY d.dpr_fecha_deuda, d.dpr_codigo_registro",
                new { idProveedor, inIdLaboratorio, fechaDesde, fechaHasta, inTipoDeuda, inSubTipoDeuda, formaPago, estado }));
        }

        /// <summary>
        /// La consulta en JSON; si falla, {"error": mensaje}
        /// </summary>
        static string AJson(Func<IDbConnection, object> consulta)
        {
            // The query runs and is serialized while the connection is open. List results become
            // JSON arrays, but a failure becomes an object with an error property, so callers must
            // tell the two shapes apart.
            try
            {
                using (var cn = Conexion())
                    return JsonConvert.SerializeObject(consulta(cn));
            }
            catch (Exception ex)
            {
                return JsonConvert.SerializeObject(new { error = ex.Message });
            }
        }
    }
}
