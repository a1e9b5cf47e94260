/*
 * Declares the WCF contract for the supplier-debt service: looking up debts by registration code
 * and supplier, reading a parameterized value, and saving a debt. It also has two sample
 * operations that echo an integer or a composite type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Entidades;
using Entidades.VelvaVan;
using Entidades.ControlDeudaProveedor;

namespace WcfCDP
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        List<VTA_CDP_DeudasProveedores> getListDeudaByCodigo(string codigo_registro, string id_proveedor);

        [OperationContract]
        string GetData(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [OperationContract]
        CDP_ValorParametrizado getValorParametrizado();

        [OperationContract]
        string grabarDeudaProveedor(DeudaProveedor objDeudaProveedor);
    }


    // Use a data contract as illustrated in the sample below to add composite types to service operations.
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// Field initializers give new instances true and "Hello "; with those values
        /// GetDataUsingDataContract returns "Hello Suffix".
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
