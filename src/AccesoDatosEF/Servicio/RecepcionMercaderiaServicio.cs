/*
 * Turns the difference lines of a received supplier invoice into supplier debts, and settles debts
 * against unclassified entries. It reuses Conexion, EnTransaccion, nuevaDeuda and grabarDeuda from
 * CDP_DeudasProvdServicio. Each method reads or locks the rows it needs, writes everything in one
 * transaction and returns "ok" or the error message.
 */
using Dapper;
using Entidades;
using Entidades.ControlDeudaProveedor;
using Entidades.VelvaVan;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servicio
{
    /// <summary>
    /// Deudas que nacen de la recepción de mercadería y su compensación con entradas no clasificadas (ENC)
    /// </summary>
    public class RecepcionMercaderiaServicio
    {
        /// <summary>
        /// Genera una deuda por clase, tipo y subtipo con las diferencias de la factura recibida; no repite las ya generadas
        /// </summary>
        public string setGenerarDeudaRecepcion(string ruc, string num_factura)
        {
            List<vta_DeudasRecepcion> lineas;
            // Lines are read on their own connection before the transaction, keeping only those
            // flagged es_deuda.
            using (var cn = CDP_DeudasProvdServicio.Conexion())
                lineas = cn.Query<vta_DeudasRecepcion>("SELECT * FROM cdp.vta_DeudasRecepcion WHERE numero_idproveedor = @ruc AND fac_num_factura = @num_factura AND es_deuda",
                    new { ruc, num_factura }).ToList();
            if (lineas.Count == 0)
                return "No existen deudas por generar para la factura " + num_factura + " del proveedor " + ruc;

            CDP_DeudasProvdServicio servicio = new CDP_DeudasProvdServicio();
            string observacion = "Recepción factura " + num_factura;
            return CDP_DeudasProvdServicio.EnTransaccion((cn, tx) =>
            {
                // Produces one debt per class, type and subtype. Three lines of the same key with
                // totals 10, null and 5 give one debt of 15, since a null total counts as 0.
                foreach (var grupo in lineas.GroupBy(l => new { l.clase, l.tipsub_codigo_tipo, l.tipsub_codigo_subtipo }))
                {
                    // A debt that already has this provider, class, type, subtype and the
                    // observation 'Recepción factura' plus the number counts as generated. Running
                    // again for the same invoice skips it instead of duplicating it.
                    if (cn.ExecuteScalar<bool>(@"SELECT EXISTS (SELECT 1 FROM cdp.CDP_DeudasProveedores WHERE dpr_id_proveedor = @ruc AND dpr_clase = @clase
                            AND ctapp_codigo = @tipsub_codigo_tipo AND dpr_codigo_subtipo = @tipsub_codigo_subtipo AND dpr_observacion = @observacion)",
                            new { ruc, grupo.Key.clase, grupo.Key.tipsub_codigo_tipo, grupo.Key.tipsub_codigo_subtipo, observacion }, tx))
                        continue;
                    // The user, portal flag and order number come from the first line of the
                    // group. The other lines' values for these fields are not used.
                    vta_DeudasRecepcion primera = grupo.First();
                    DeudaProveedor deuda = servicio.nuevaDeuda(ruc, grupo.Key.clase, grupo.Key.tipsub_codigo_tipo, (decimal)grupo.Sum(l => l.total_deuda ?? 0),
                        observacion, primera.usuario_ingreso);
                    deuda.drp_codigo_subtipo = grupo.Key.tipsub_codigo_subtipo;
                    deuda.dpr_es_portal = primera.es_portal ? "S" : "N";
                    // Setting the order number makes grabarDeuda also write a CDP_OrdenCompra row
                    // for this debt.
                    deuda.ordc_num_orden_compra = primera.numero_orden_compra;
                    servicio.grabarDeuda(deuda, cn, tx);
                }
            });
        }

        /// <summary>
        /// Paga cada deuda con su entrada no clasificada: baja el saldo, registra la salida en el kardex y el valor pagado de la ENC
        /// </summary>
        public string CompensarDeudasBonificaciones(List<GenerarDeudaBonificacion> deudaBonificaciones)
        {
            return CDP_DeudasProvdServicio.EnTransaccion((cn, tx) =>
            {
                foreach (GenerarDeudaBonificacion b in deudaBonificaciones)
                {
                    // FOR UPDATE locks the debt row until commit, so a concurrent compensation of
                    // the same debt waits and then reads the reduced saldo. A debt listed twice in
                    // one batch is re-read here with the saldo already updated earlier in the
                    // loop.
                    var deudas = cn.Query<CDP_DeudasProveedores>("SELECT * FROM cdp.CDP_DeudasProveedores WHERE dpr_codigo_registro = @CodigoDeuda FOR UPDATE", b, tx).ToList();
                    // The code alone must identify one row, because the updates below use the
                    // provider and class read here.
                    if (deudas.Count != 1)
                        throw new Exception("La deuda " + b.CodigoDeuda + (deudas.Count == 0 ? " no existe." : " está registrada para más de un proveedor o clase."));
                    CDP_DeudasProveedores deuda = deudas[0];
                    // Saldo 100 and PrecioTotal 40 leave a saldo of 60 and keep the state. A later
                    // 60 leaves 0 and sets 'PAGADA'. A value of 70 instead would throw and roll
                    // back the whole batch.
                    if (b.PrecioTotal > deuda.dpr_saldo)
                        throw new Exception("El valor " + b.PrecioTotal + " excede el saldo " + deuda.dpr_saldo + " de la deuda " + b.CodigoDeuda + ".");

                    var p = new DynamicParameters(b);
                    p.AddDynamicParams(new { deuda.dpr_codigo_registro, deuda.dpr_id_proveedor, deuda.dpr_clase, saldo = deuda.dpr_saldo - b.PrecioTotal,
                        descripcion = "Compensación recepción " + b.IdRecibir + " turno " + b.Turno + " (" + b.EstadoRecepcion + ")" });
                    // Exit entry of type 'S' with payment form 'ENC' and the entry id as document
                    // number. It records the saldo left after the payment.
                    cn.Execute(@"INSERT INTO cdp.CDP_Kardex (dpr_codigo_registro, dpr_id_proveedor, dpr_clase, kar_fecha_ingreso, kar_fecha_pago, kar_entrada,
                            kar_salida, kar_saldo, kar_tipo, kar_descripcion, kar_tipofp, kar_num_documentofp, kar_nro_comprobante_contable, kar_usuario, kar_es_electronica)
                        VALUES (@dpr_codigo_registro, @dpr_id_proveedor, @dpr_clase, now(), now(), 0, @PrecioTotal, @saldo, 'S', @descripcion, 'ENC',
                            @IdENC::text, @ComprobanteContable, @UsuarioRecepcion, false)", p, tx);
                    cn.Execute(@"UPDATE cdp.CDP_DeudasProveedores SET dpr_saldo = @saldo, dpr_valor_pagado = COALESCE(dpr_valor_pagado, 0) + @PrecioTotal,
                            dpr_estado_deuda = CASE WHEN @saldo = 0 THEN 'PAGADA' ELSE dpr_estado_deuda END, dpr_fecha_modificacion = now(),
                            dpr_usuario_modificacion = @UsuarioRecepcion
                        WHERE dpr_codigo_registro = @dpr_codigo_registro AND dpr_id_proveedor = @dpr_id_proveedor AND dpr_clase = @dpr_clase", p, tx);
                    // The amount is also added to the paid total of the reception header whose
                    // IDRECIBIR equals the entry id.
                    cn.Execute("UPDATE cdp.RM_RECIBIR_CABECERA SET rec_valor_pagado_cdp = COALESCE(rec_valor_pagado_cdp, 0) + @PrecioTotal WHERE IDRECIBIR = @IdENC", p, tx);
                }
            });
        }
    }
}
