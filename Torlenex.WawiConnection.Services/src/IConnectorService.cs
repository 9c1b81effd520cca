namespace Torlenex.WawiConnection.Services
{
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Web;

    /// <summary>
    /// Service contract of the connector: every operation is reached by name under
    /// "v3/{operation}/quarezo.json" with a JSON body and a JSON answer. The HTTP clients of this
    /// assembly build the same address (HttpClient: "cn/v3/...", WebRequest: "{base}/v3/...").
    /// </summary>
    [ServiceContract]
    public interface IConnectorService
    {
        [OperationContract]
        [WebGet(UriTemplate = "v3/{operation}/quarezo.json", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json)]
        Stream ProcessGetJson(string operation);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v3/{operation}/quarezo.json", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Stream ProcessPostJson(string operation, Stream request);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "v3/{operation}/quarezo.json", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Stream ProcessPutJson(string operation, Stream request);
    }
}
