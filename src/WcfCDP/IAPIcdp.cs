/*
 * Maps HTTP verbs and URI templates to the APIcdp operations, including a wildcard OPTIONS route
 * that lets preflight requests resolve to a route.
 */
using Entidades.DapperModels;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WcfCDP
{
    [ServiceContract]
    public interface IAPIcdp
    {
        [OperationContract]
        [WebGet(UriTemplate = "/GetData/{value}", ResponseFormat = WebMessageFormat.Json)]
        string GetData(string value);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/PostData", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string PostData(string value);

        /// <summary>
        /// The filters arrive as a JSON POST body that is deserialized into DeudasProveedorModel.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/GetDeudasProveedor", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Stream GetDeudasProveedor(DeudasProveedorModel deudasProveedorModel);

        /// <summary>
        /// tipo is bound from the query string, so the route is called as
        /// /GetSubTipoDeuda?tipo=value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetSubTipoDeuda?tipo={tipo}", RequestFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetSubTipoDeuda(string tipo);

        /// <summary>
        /// Clients must call /GetTiposDeuda, because the route's name differs from the method name.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetTiposDeuda",RequestFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetTipoDeuda();

        [OperationContract]
        [WebInvoke(Method = "OPTIONS", UriTemplate = "*")]
        void HandlePreflight();
    }


}
