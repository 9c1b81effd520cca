/*
 * Exposes a local REST-style web service whose four HTTP verb entry points all funnel into one
 * shared handler. The handler resolves an operation for the verb and command, reads the whole
 * request body as JSON into a JObject and passes it to that operation. It then serializes any
 * non-null result back to indented JSON in a fresh memory stream. GET and DELETE supply an empty
 * body. Any failure along the way is logged and reported to the caller only as HTTP 500.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Services;

namespace Torlenex.Projects.VicSvcCtrl
{
    /// <summary>
    /// Single instance mode means one object serves every request, so the class keeps no
    /// per-request fields; the hosting plugin constructs it and hands the instance to the host.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = false)]
    internal class QuareZoApiConnectorService : IQuareZoApiConnectorService
    {
        private static ILog Logger => LogManager.GetLogger(typeof(QuareZoApiConnectorService));

        public async Task<Stream> ProcessDeleteCallAsync(string command)
        {
            // GET carries no body, so an empty stream is passed and the shared handler sees no
            // JSON value.
            using (var request = new MemoryStream())
            {
                return await ProcessCallAsync(command, HttpMethod.Delete, request);
            }
        }

        public async Task<Stream> ProcessGetCallAsync(string command)
        {
            using (var request = new MemoryStream())
            {
                return await ProcessCallAsync(command, HttpMethod.Get, request);
            }
        }

        public async Task<Stream> ProcessPostCallAsync(string command, Stream request)
        {
            return await ProcessCallAsync(command, HttpMethod.Post, request);
        }

        public async Task<Stream> ProcessPutCallAsync(string command, Stream request)
        {
            return await ProcessCallAsync(command, HttpMethod.Put, request);
        }

        private async Task<Stream> ProcessCallAsync(string command, HttpMethod method, Stream request)
        {
            // Yielding makes the rest, including the synchronous body copy, run after the caller
            // has already received the task.
            await Task.Yield();
            try
            {
                // The operation is looked up per call from the verb and command, so a missing
                // operation surfaces as the catch below rather than at startup.
                var processor = this.GetDependencyResolver().Resolve<IOperationEndpointService>().GetOperation(method, command);

                var serializer = JsonSerializer.Create(new JsonSerializerSettings {Formatting = Formatting.Indented});
                JObject requestData;
                {
                    using (var requestBodyMemory = new MemoryStream())
                    {
                        // The body is buffered once so the same bytes can be both logged as text
                        // and parsed as JSON.
                        request.CopyTo(requestBodyMemory);
                        var requestBody = requestBodyMemory.ToArray();
                        var requestBodyJson = Encoding.UTF8.GetString(requestBody);
                        var requestBodyStream = new MemoryStream(requestBody);
                        var reader = new JsonTextReader(new StreamReader(requestBodyStream));
                        var serializedContent = serializer.Deserialize<object>(reader);
                        // The cast requires the parsed value to be a JSON object or no value; a
                        // body holding an array or a scalar fails here and ends in the 500
                        // response.
                        requestData = (dynamic)serializedContent;

                        Logger.DebugFormat("Anfrage '{0}' vom Proxy mit Methode '{1}' Request Body:\r\n{2}", command, method, requestBodyJson);
                    }
                }

                object responseData = await processor.ProcessAsync(requestData, CancellationToken.None);

                // Starts empty so a null result yields an empty response stream instead of the
                // text "null".
                var responseBody = new byte[] { };
                if (responseData != null)
                {
                    using (var responseBodyMemory = new MemoryStream())
                    {
                        // Disposing the writer flushes its buffer into the memory stream; ToArray
                        // still works after the stream is closed.
                        using (var writer = new StreamWriter(responseBodyMemory))
                        {
                            serializer.Serialize(writer, responseData);
                        }
                        responseBody = responseBodyMemory.ToArray();
                    }
                }

                if (responseBody.Any())
                {
                    var responseBodyJson = Encoding.UTF8.GetString(responseBody);
                    Logger.DebugFormat("Anfrage '{0}' vom Proxy mit Methode '{1}' ResponseBody:\r\n{2}", command, method, responseBodyJson);
                }
                return new MemoryStream(responseBody);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("Fehler bei der Verarbeitung der Anfrage. Message: {0}", ex, ex.Flatten());
                // Only the status code is returned; details stay in the log, matching
                // IncludeExceptionDetailInFaults being off.
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
        }
    }
}
