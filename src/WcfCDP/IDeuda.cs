/*
 * Declares the WCF service contract for recording a supplier debt from document, supplier, class,
 * user and amount values.
 */
using System.ServiceModel;
using Entidades;

namespace WcfCDP
{
    [ServiceContract]
    public interface IDeuda
    {
        [OperationContract]
        string IngresarDeuda(string num_documento, string tipo_documento, string ruc_proveedor, string clase,
            string usuario_clase, string usuario, string descripcion, decimal valor);
    }
}
