/*
 * WCF REST contract that accepts POSTed bodies for a tenant, either to run a job, optionally in a
 * group, or to report an object event, optionally with an extra identifier. Each route exists
 * twice, ending in .json or .xml, and that suffix selects which operation runs. The body arrives
 * as a raw Stream for the implementation to read.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Torlenex.Projects.CrossEventEndpoint
{
    [ServiceContract]
    public interface IWorkflowServiceV1
    {
        /// <summary>
        /// URI segments bind to parameters by name, so jobGroup and jobKey are filled correctly
        /// even though their order in the template differs from the signature.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{jobGroup}/{jobKey}/wf.json", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        void ExecuteJobGroupedJson(string tenant, string jobKey, string jobGroup, Stream request);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{jobGroup}/{jobKey}/wf.xml", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        void ExecuteJobGroupedXml(string tenant, string jobKey, string jobGroup, Stream request);

        /// <summary>
        /// The ungrouped form has two segments before wf.json, while the grouped template has
        /// three, so the two routes do not overlap.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{jobKey}/wf.json", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        void ExecuteJobJson(string tenant, string jobKey, Stream request);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{jobKey}/wf.xml", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        void ExecuteJobXml(string tenant, string jobKey, Stream request);
        
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{objectType}/{event}/{objectId}/tr.json", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        void WorkflowInvokedJson(string tenant, string objectType, string @event, string objectId, Stream request);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{objectType}/{event}/{objectId}/tr.xml", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        void WorkflowInvokedXml(string tenant, string objectType, string @event, string objectId, Stream request);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{objectType}/{event}/{objectId}/{identifier}/tr.json", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        void WorkflowInvokedIdentifierJson(string tenant, string objectType, string @event, string objectId, string identifier, Stream request);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "/v1/{tenant}/{objectType}/{event}/{objectId}/{identifier}/tr.xml", RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml, BodyStyle = WebMessageBodyStyle.Bare)]
        void WorkflowInvokedIdentifierXml(string tenant, string objectType, string @event, string objectId, string identifier, Stream request);
    }
}
