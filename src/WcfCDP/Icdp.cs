using System.ServiceModel;

namespace WcfCDP
{
    /// <summary>
    /// Declares a single SOAP-style operation with no web attributes, which registers one debt from
    /// separate fields and returns a string.
    /// </summary>
    [ServiceContract]
    public interface Icdp
    {
        /// <summary>
        /// The parameters match DeudaAuspicioModel's fields, except that subtipo_documento is
        /// missing.
        /// </summary>
        [OperationContract]
        string IngresarDeuda(string num_documento,
                        
                           string tipo_documento,
                           string ruc_proveedor,
                           string clase,
                           string usuario_clase,
                           string usuario,
                           string descripcion,
                           decimal valor,
                           long codigo_plan_mercadeo,
                           string codigo_auspicio);
    }
}
