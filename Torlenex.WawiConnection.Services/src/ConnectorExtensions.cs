/*
 * Turns the stream-based IConnectorService calls into typed JSON calls. Each public helper checks
 * its arguments and hands one of three ProcessJson cores a lambda that picks the service's GET,
 * POST or PUT method. The core writes the input as JSON into a rewound MemoryStream and calls the
 * lambda with the service, the operation name and that stream. It then either deserializes the
 * response stream into the return type or only disposes it. The QuareZo helpers build proxy models
 * and send them through the void POST path, so any response body is dropped. Null checks run
 * before any stream is made, so a null service or operation name throws ArgumentNullException
 * without reaching the transport.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.WawiConnection.Services
{
    public static class ConnectorExtensions
    {
        /// <summary>
        /// Posts the listener URL as an identity model to the "QuareZoRegisterProxy" operation. The
        /// model object goes to the generic extension, not to the Stream overload.
        /// </summary>
        public static void RegisterQuareZoInstance(this IConnectorService service, string listenerUrl)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            // The listener URL is not checked here, so null is serialized as a null
            // EndpointAddress.
            var request = new QuareZoIdentityProxyModel { EndpointAddress = listenerUrl };
            service.ProcessPostJson("QuareZoRegisterProxy", request);
        }

        /// <summary>
        /// Same as registration but posts to "QuareZoUnRegisterProxy". The response body is
        /// disposed unread, so only an exception from serialization or from the service call
        /// reaches the caller.
        /// </summary>
        public static void UnRegisterQuareZoInstance(this IConnectorService service, string listenerUrl)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            var request = new QuareZoIdentityProxyModel { EndpointAddress = listenerUrl };
            service.ProcessPostJson("QuareZoUnRegisterProxy", request);
        }

        /// <summary>
        /// Sends the listener URL together with the user id, tenant and profile to
        /// "QuareZoUpdateProxy". None of the extra values are checked here.
        /// </summary>
        public static void UpdateQuareZoInstanceDetails(this IConnectorService service, string listenerUrl, int userId, string tenant,
            string profile)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            var request = new QuareZoIdentityDetailsProxyModel { EndpointAddress = listenerUrl, Tenant = tenant, UserId = userId, Profile = profile };
            service.ProcessPostJson("QuareZoUpdateProxy", request);
        }

        /// <summary>
        /// Serializes the input to JSON, sends it through func, and deserializes the response as
        /// TReturn. func selects the HTTP verb.
        /// </summary>
        public static TReturn ProcessJson<TReturn, TInput>(this IConnectorService service, string operationName,
            Func<IConnectorService, string, Stream, Stream> func, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            // One serializer with default settings handles both the request and the response, so
            // any setting or converter added here applies in both directions.
            var serializer = JsonSerializer.Create();

            // The inner using blocks close the JSON reader and the response stream first. The
            // request body buffer is released only after the service call has returned and its
            // answer has been read.
            using (var memoryStream = new MemoryStream())
            {
                // The writer is not disposed, because that would close memoryStream. Flush pushes
                // the buffered JSON into the stream first, and Seek rewinds it so the request body
                // is read from its start.
                var streamWriter = new StreamWriter(memoryStream);
                // A null input is written as the JSON literal null, not as an empty body.
                // StreamWriter(Stream) encodes UTF-8 without a byte order mark.
                serializer.Serialize(streamWriter, input);
                streamWriter.Flush();
                memoryStream.Seek(0, SeekOrigin.Begin);
                // The response stream is disposed here, so the caller never sees it.
                using (var responseStream = func.Invoke(service, operationName, memoryStream))
                {
                    // If func returns null, the StreamReader constructor throws
                    // ArgumentNullException here, after the request has already been sent. The
                    // reader takes the encoding from a byte order mark and otherwise reads UTF-8.
                    using (var sr = new StreamReader(responseStream))
                    {
                        using (var jsonTextReader = new JsonTextReader(sr))
                        {
                            // An empty response body deserializes to default(TReturn).
                            return serializer.Deserialize<TReturn>(jsonTextReader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No-input variant: func gets an empty stream, so PUT and POST send an empty body.
        /// </summary>
        public static TReturn ProcessJson<TReturn>(this IConnectorService service,
            string operationName,
            Func<IConnectorService, string, Stream, Stream> func)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            var serializer = JsonSerializer.Create();

            // Nothing is written to this stream, so it is empty and at position 0 and the
            // transport gets a zero-length body. It is still disposed only after the response has
            // been read.
            using (var memoryStream = new MemoryStream())
            {
                using (var responseStream = func.Invoke(service, operationName, memoryStream))
                {
                    // A null response stream from func throws ArgumentNullException here, as in
                    // the input variant.
                    using (var sr = new StreamReader(responseStream))
                    {
                        using (var jsonTextReader = new JsonTextReader(sr))
                        {
                            return serializer.Deserialize<TReturn>(jsonTextReader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fire-and-forget variant: the response stream from func is not read, only disposed.
        /// </summary>
        public static void ProcessJson<TInput>(this IConnectorService service, string operationName,
            Func<IConnectorService, string, Stream, Stream> func, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            var serializer = JsonSerializer.Create();

            using (var memoryStream = new MemoryStream())
            {
                // Same serialize, flush and rewind sequence as the returning variant. Without
                // Flush the JSON would stay in the writer's buffer and the transport would read an
                // empty body.
                var streamWriter = new StreamWriter(memoryStream);
                serializer.Serialize(streamWriter, input);
                streamWriter.Flush();
                memoryStream.Seek(0, SeekOrigin.Begin);
                // The response stream is disposed without being read. A null return from func is
                // accepted here, because a using statement skips disposal of null.
                using (func.Invoke(service, operationName, memoryStream))
                {
                }
            }
        }

        /// <summary>
        /// TReturn cannot be inferred from the arguments, so callers must name both type arguments
        /// explicitly.
        /// </summary>
        public static TReturn ProcessPutJson<TReturn, TInput>(this IConnectorService service, string operationName, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            // The lambda parameters are the service, the operation name and the request body
            // stream.
            return service.ProcessJson<TReturn, TInput>(operationName, (x, y, z) => x.ProcessPutJson(y, z), input);
        }

        /// <summary>
        /// Sends PUT with a zero-length body through the no-input ProcessJson core and deserializes
        /// the answer.
        /// </summary>
        public static TReturn ProcessPutJson<TReturn>(this IConnectorService service, string operationName)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            return service.ProcessJson<TReturn>(operationName, (x, y, z) => x.ProcessPutJson(y, z));
        }

        /// <summary>
        /// TInput is inferred, so a call with a model argument and no type arguments lands here.
        /// When the argument is a Stream, the service's instance ProcessPutJson(string, Stream)
        /// takes precedence over this extension.
        /// </summary>
        public static void ProcessPutJson<TInput>(this IConnectorService service, string operationName, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            service.ProcessJson(operationName, (x, y, z) => x.ProcessPutJson(y, z), input);
        }

        /// <summary>
        /// GET has a single form: it takes no input and always deserializes the response into
        /// TReturn.
        /// </summary>
        public static TReturn ProcessGetJson<TReturn>(this IConnectorService service, string operationName)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            // GET sends no body, so the empty stream that ProcessJson makes is ignored.
            return service.ProcessJson<TReturn>(operationName, (x, y, z) => x.ProcessGetJson(y));
        }

        /// <summary>
        /// Like the PUT form, both type arguments must be given. The input is serialized fully into
        /// memory before the POST is made.
        /// </summary>
        public static TReturn ProcessPostJson<TReturn, TInput>(this IConnectorService service, string operationName, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            return service.ProcessJson<TReturn, TInput>(operationName, (x, y, z) => x.ProcessPostJson(y, z), input);
        }

        /// <summary>
        /// POST with a zero-length body, through the no-input ProcessJson core.
        /// </summary>
        public static TReturn ProcessPostJson<TReturn>(this IConnectorService service, string operationName)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            return service.ProcessJson<TReturn>(operationName, (x, y, z) => x.ProcessPostJson(y, z));
        }

        /// <summary>
        /// This is the overload the QuareZo helpers reach. The response body is disposed unread, so
        /// nothing the operation returns is visible to the caller.
        /// </summary>
        public static void ProcessPostJson<TInput>(this IConnectorService service, string operationName, TInput input)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            if (operationName == null)
            {
                throw new ArgumentNullException("operationName");
            }

            service.ProcessJson(operationName, (x, y, z) => x.ProcessPostJson(y, z), input);
        }
    }
}
