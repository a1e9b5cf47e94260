/*
 * Implements IService1 and several extra lookups (bank deposits, account numbers, unclassified
 * entries, month close, company by code). Each of these forwards its call to a newly created
 * CDP_DeudasProvdServicio and returns that result unchanged. GetData and GetDataUsingDataContract
 * are self-contained samples that touch no service object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Servicio;
using Entidades;
using Entidades.ControlDeudaProveedor;
using Entidades.VelvaVan;

namespace WcfCDP
{
    public class Service1 : IService1
    {
        CDP_DeudasProvdServicio objDeudaServicio;

        public Service1()
        {
            objDeudaServicio = new CDP_DeudasProvdServicio();
        }

        /// <summary>
        /// Dates and IDs are passed on as strings exactly as received; nothing here parses or
        /// checks them.
        /// </summary>
        public List<VTA_CDP_Depositos> getDepositosBancarios(string banco_id, string cuenta_id, string fechaDesde, string fechaHasta)
        {
            return new CDP_DeudasProvdServicio().getDepositosBancarios(banco_id, cuenta_id, fechaDesde, fechaHasta);
        }

        public List<VTA_CDP_DeudasProveedores> getListDeudaByCodigo(string codigo_registro, string id_proveedor)
        {
            return new CDP_DeudasProvdServicio().getListDeudaByCodigo(codigo_registro, id_proveedor);
        }

        public CDP_ValorParametrizado getValorParametrizado()
        {
            return new CDP_DeudasProvdServicio().getValorParametrizado();
        }

        public List<VTA_CDP_NumeroCuentas> getNumeroCuentasporBanco(string banco_id)
        {
            return new CDP_DeudasProvdServicio().getNumeroCuentasporBanco(banco_id);
        }
 
        public List<VTA_CDP_EntradasNoClasificadas> getEntradasNoClasificadasVisibles(string id_proveedor, string fechaDesde, string fechaHasta, string visible)
        {
            return new CDP_DeudasProvdServicio().getEntradasNoClasificadasVisibles(id_proveedor, fechaDesde, fechaHasta, visible);
        }

        public string GetData(int value)
        {
            // Example: value 5 yields "You entered: 5".
            return string.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            // A null argument is rejected before any member is read.
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            // Changes and returns the same instance: with BoolValue true and StringValue "Hello "
            // the result is "Hello Suffix"; with BoolValue false the string stays as it was.
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }

        public CDP_CerrarMes getCerrarUltimoMes()
        {
            return new CDP_DeudasProvdServicio().getCerrarUltimoMes();
        }

        public string grabarDeudaProveedor(DeudaProveedor objDeudaProveedor)
        {
            // Returns whatever status string grabarDeuda produces; Deuda.IngresarDeuda treats "ok"
            // from this same call as success.
            return new CDP_DeudasProvdServicio().grabarDeuda(objDeudaProveedor);
        }

        public string grabarCerrarMes(CDP_CerrarMes objCerrarMes)
        {
            return new CDP_DeudasProvdServicio().grabarCerrarMes(objCerrarMes);
        }

        public List<tbl_ambiente> getEmpresaPorCodigo(string codigo_empresa)
        {
            return new CDP_DeudasProvdServicio().getEmpresaPorCodigo(codigo_empresa);
        }
        
    }
}
