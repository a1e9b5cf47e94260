/*
 * Implements IDeuda by copying the flat call parameters onto a DeudaProveedor and asking
 * CDP_DeudasProvdServicio for a new registration code and the supplier's main buyer. It then saves
 * the debt through grabarDeuda and returns a comma-separated status string with the new code on
 * success or the service's message on failure.
 */
using System;
using System.ServiceModel;
using Servicio;
using Entidades;
using Entidades.ControlDeudaProveedor;
using Entidades.VelvaVan;

namespace WcfCDP
{
    public class Deuda : IDeuda
    {
        public string IngresarDeuda(string num_documento, string tipo_documento, string ruc_proveedor, string clase, 
            string usuario_clase, string usuario, string descripcion, decimal valor)
        {
            CDP_DeudasProvdServicio objDeudaServicio = new CDP_DeudasProvdServicio();
            DeudaProveedor objDeudaProveedor = new DeudaProveedor();
            objDeudaProveedor.id_proveedor = ruc_proveedor;
            objDeudaProveedor.observacion = "Código Documento: " + num_documento;
            objDeudaProveedor.valortotal_deuda = valor;
            objDeudaProveedor.fecha_deuda = DateTime.Now;
            objDeudaProveedor.clase = clase;
            objDeudaProveedor.usuario_creacion = usuario;
            objDeudaProveedor.observacionkrd = descripcion;
            objDeudaProveedor.codigoApp = tipo_documento;
            objDeudaProveedor.nombre_deuda = descripcion;
            // Must come after the codigoApp assignment, since the new code is requested for
            // tipo_documento through that field.
            objDeudaProveedor.codigo_registro = objDeudaServicio.getNuevoCodigo(objDeudaProveedor.codigoApp);
            objDeudaProveedor.id_comprador_principal = objDeudaServicio.getCompradorPrincipal(ruc_proveedor);
            objDeudaProveedor.clase_usuario = usuario_clase;
            string retorno = objDeudaServicio.grabarDeuda(objDeudaProveedor);
            // The match is case-sensitive: with code "A1" and result "ok" the method returns
            // "ok,A1"; any other result r gives "error,r".
            if (retorno.Equals("ok"))
                return "ok," + objDeudaProveedor.codigo_registro;
            else
                return "error," + retorno;
        }
    }
}
