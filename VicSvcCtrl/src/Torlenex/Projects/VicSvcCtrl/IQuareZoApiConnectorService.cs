using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Torlenex.Projects.VicSvcCtrl
{
    /// <summary>
    /// Web contract of the local API that the connector service forwards calls to: QuareZoServicePlugin hosts it under
    /// http://localhost:9091/quarezo/p{process id} and registers "{base}/{command}/api" with the connector, so every call
    /// names its operation in the path and is answered with the operation's JSON result.
    /// </summary>
    [ServiceContract]
    internal interface IQuareZoApiConnectorService
    {
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "{command}/api")]
        Task<Stream> ProcessDeleteCallAsync(string command);

        [OperationContract]
        [WebGet(UriTemplate = "{command}/api")]
        Task<Stream> ProcessGetCallAsync(string command);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "{command}/api")]
        Task<Stream> ProcessPostCallAsync(string command, Stream request);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "{command}/api")]
        Task<Stream> ProcessPutCallAsync(string command, Stream request);
    }
}
