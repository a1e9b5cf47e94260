/*
 * Serves the REST operations by passing debt queries to CDP_DeudasProvdServicio and returning its
 * string result as a UTF-8 JSON stream. Each debt operation creates a new service object, encodes
 * the returned text, sets the response content type and wraps the bytes in a MemoryStream. GetData
 * and PostData echo their input with a prefix.
 */
using AccesoDatosEF.Acceso;
using Entidades.DapperModels;
using Servicio;
using System.IO;
using System.Text;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace WcfCDP
{
    public class APIcdp : IAPIcdp
    {
        public string GetData(string value)
        {
            return "You entered: " + value;
        }

        public string PostData(string value)
        {
            return "You posted: " + value;
        }

        public Stream GetDeudasProveedor(DeudasProveedorModel deudasProveedorModel)
        {
            var result = new CDP_DeudasProvdServicio().GetDeudasProveedor(
                deudasProveedorModel.idProveedor,
                deudasProveedorModel.inIdLaboratorio,
                deudasProveedorModel.fechaDesde,
                deudasProveedorModel.fechaHasta,
                deudasProveedorModel.inTipoDeuda,
                deudasProveedorModel.inSubTipoDeuda,
                deudasProveedorModel.formaPago,
                deudasProveedorModel.estado);

            // The result is returned as a Stream so WCF sends the service's text unchanged instead
            // of encoding it again as a JSON string.
            byte[] resultBytes = Encoding.UTF8.GetBytes(result);
            // The content type is set by hand because a raw stream carries no format of its own.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/json";
            return new MemoryStream(resultBytes);
        }

        public Stream GetSubTipoDeuda(string tipo)
        {
            var result = new CDP_DeudasProvdServicio().GetSubTipoDeuda(tipo);
            byte[] resultBytes = Encoding.UTF8.GetBytes(result);
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/json";
            return new MemoryStream(resultBytes);
        }

        public Stream GetTipoDeuda()
        {
            var result = new CDP_DeudasProvdServicio().GetTipoDeuda();
            byte[] resultBytes = Encoding.UTF8.GetBytes(result);
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/json";
            return new MemoryStream(resultBytes);
        }

        /// <summary>
        /// Empty, because Global.Application_BeginRequest adds the CORS headers to OPTIONS requests
        /// and ends them before they reach the service.
        /// </summary>
        public void HandlePreflight() { }
    }
}
