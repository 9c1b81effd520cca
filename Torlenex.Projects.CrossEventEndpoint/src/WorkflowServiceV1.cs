/*
 * Single-instance REST service that accepts workflow events and job requests in JSON or XML.
 * Workflow calls validate the path values, then read and parse the body, and hand the raw bytes to
 * the action queue service. The path values are the event and object id as integers, an optional
 * GUID identifier, and the object type by number or name. Job calls parse the body and create a
 * scheduler trigger carrying the formatted message and the tenant. Malformed content gives HTTP
 * 415, while unreadable streams or bad path values give 400.
 */
namespace Torlenex.Projects.CrossEventEndpoint
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Xml.Linq;

    using Catel;
    using Catel.IoC;

    using Common.Logging;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using QuareZo.CrossEvent.Endpoint.Core;
    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    using Torlenex.Core.TriggerManagement;
    using Torlenex.JTLWawi.Services;
    using Torlenex.Projects.CrossEventEndpoint.Data;
    using Torlenex.Projects.CrossEventEndpoint.Storage;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = false)]
    internal class WorkflowServiceV1 : IWorkflowServiceV1
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(WorkflowServiceV1));

        #endregion

        #region Methods

        /// <summary>
        /// Buffers the whole request in memory and parses it as XML only to check that it is well
        /// formed and to produce an indented copy for logging. It returns the original bytes
        /// unchanged. An empty body skips parsing and returns an empty array with a null
        /// formattedMessage.
        /// </summary>
        private static byte[] ParseXmlDocument(Stream request, out string formattedMessage)
        {
            byte[] buffer;
            XDocument xdoc = null;
            try
            {
                using (var strm = new MemoryStream())
                {
                    request.CopyTo(strm);
                    // Rewinds after the copy so the parser reads from the first byte.
                    strm.Seek(0, SeekOrigin.Begin);
                    if (strm.Length > 0)
                    {
                        try
                        {
                            xdoc = XDocument.Load(strm);
                        }
                        catch (Exception exc)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Parsen des XML Dokuments", exc);
                            // Malformed content maps to 415 Unsupported Media Type. The outer
                            // FaultException handler rethrows this fault unchanged instead of
                            // turning it into 400.
                            throw new WebFaultException(HttpStatusCode.UnsupportedMediaType);
                        }
                    }

                    // ToArray copies the whole buffer regardless of where the parser left the
                    // stream position.
                    buffer = strm.ToArray();
                }
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Stream des XML Dokuments", e);
                // Any other failure, such as reading the request stream, becomes 400 Bad Request.
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (xdoc != null)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Request: {0}", xdoc.ToString());
            }

            // formattedMessage is null for an empty body.
            formattedMessage = xdoc?.ToString();
            return buffer;
        }

        /// <summary>
        /// Follows the same buffering and return rules as ParseXmlDocument, but the body must be a
        /// JSON object. A top-level array or value fails JObject.Load and gives 415.
        /// </summary>
        private static byte[] ParseJsonDocument(Stream request, out string formattedMessage)
        {
            byte[] buffer;
            JObject jObject = null;
            try
            {
                using (var strm = new MemoryStream())
                {
                    request.CopyTo(strm);
                    strm.Seek(0, SeekOrigin.Begin);
                    if (strm.Length > 0)
                    {
                        try
                        {
                            jObject = JObject.Load(new JsonTextReader(new StreamReader(strm)));
                        }
                        catch (Exception exc)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Parsen des JSON Dokuments", exc);
                            throw new WebFaultException(HttpStatusCode.UnsupportedMediaType);
                        }
                    }

                    buffer = strm.ToArray();
                }
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Stream des JSON Dokuments", e);
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (jObject != null)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Request: {0}", jObject.ToString());
            }

            formattedMessage = jObject?.ToString();
            return buffer;
        }

        public void ExecuteJobGroupedJson(string tenantName, string jobKey, string jobGroup, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Job To Execute] Format:JSON, Key:{0}, Group:{1}", jobKey, jobGroup);
            string formatedMessage;
            // Only the formatted text reaches the trigger, so an empty body creates a trigger
            // whose Message is null.
            ParseJsonDocument(request, out formatedMessage);
            this.CreateTrigger(jobKey, jobGroup, tenantName, formatedMessage, "Json");
        }

        public void ExecuteJobGroupedXml(string tenantName, string jobKey, string jobGroup, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Job To Execute] Format:XML, Key:{0}, Group:{1}", jobKey, jobGroup);
            string formatedMessage;
            ParseXmlDocument(request, out formatedMessage);

            this.CreateTrigger(jobKey, jobGroup, tenantName, formatedMessage, "Xml");
        }

        public void ExecuteJobJson(string tenantName, string jobKey, Stream request)
        {
            // A null group is passed through to the trigger service for both the job identity and
            // the trigger identity.
            this.ExecuteJobGroupedJson(tenantName, jobKey, null, request);
        }

        public void ExecuteJobXml(string tenantName, string jobKey, Stream request)
        {
            this.ExecuteJobGroupedXml(tenantName, jobKey, null, request);
        }

        /// <summary>
        /// The validation order decides the status returned. Event and object id are checked before
        /// the object type, and the body is read only after all path values pass, so a bad path
        /// never consumes the request.
        /// </summary>
        public void WorkflowInvokedJson(string tenant, string objectType, string @event, string objectId, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Workflow Invoked] Format:JSON, Mandant:{0}, ObjectType:{1}, Event:{2}, ObjectId:{3}", tenant, objectType, @event, objectId);

            int eventInt;
            int objectIdInt;

            // TryParse rejects text that is not an integer or is beyond the Int32 range; for
            // example, 3000000000 gives 400.
            if (!int.TryParse(@event, out eventInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (!int.TryParse(objectId, out objectIdInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            var objektType = GetTypeAndCheckEvent(objectType, @event);

            string formattedMessage;
            var data = ParseJsonDocument(request, out formattedMessage);

            var actionQueueService = this.GetDependencyResolver().Resolve<IActionQueueService>();
            // The raw request bytes, not the formatted text, are queued together with the
            // lowercase format name.
            actionQueueService.EnqueueExecutionAsync(objektType, tenant, eventInt, objectIdInt, data, "json");
        }

        public void WorkflowInvokedIdentifierJson(string tenant, string objectType, string @event, string objectId, string identifier, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Workflow Invoked] Format:JSON, Mandant:{0}, ObjectType:{1}, Event:{2}, ObjectId:{3}, Identifier:{4}", tenant, objectType, @event, objectId, identifier);

            int eventInt;
            int objectIdInt;
            Guid identifierGuid;

            if (!int.TryParse(@event, out eventInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (!int.TryParse(objectId, out objectIdInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            // The identifier must parse as a GUID in any format Guid.TryParse accepts, otherwise
            // the call gives 400.
            if (!Guid.TryParse(identifier, out identifierGuid))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            var objektType = GetTypeAndCheckEvent(objectType, @event);

            string formattedMessage;
            var data = ParseJsonDocument(request, out formattedMessage);

            var actionQueueService = this.GetDependencyResolver().Resolve<IActionQueueService>();
            // Works like WorkflowInvokedJson, but also passes the identifier along with the entry.
            actionQueueService.EnqueueExecutionAsync(objektType, tenant, eventInt, objectIdInt, identifierGuid, data, "json");
        }

        public void WorkflowInvokedXml(string tenant, string objectType, string @event, string objectId, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Workflow Invoked] Format:XML, Mandant:{0}, ObjectType:{1}, Event:{2}, ObjectId:{3}", tenant, objectType, @event, objectId);

            int eventInt;
            int objectIdInt;

            if (!int.TryParse(@event, out eventInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (!int.TryParse(objectId, out objectIdInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            var objektType = GetTypeAndCheckEvent(objectType, @event);

            string formattedMessage;
            // XML bodies are only checked for being well formed; no schema is applied before
            // queuing.
            var data = ParseXmlDocument(request, out formattedMessage);

            var actionQueueService = this.GetDependencyResolver().Resolve<IActionQueueService>();
            actionQueueService.EnqueueExecutionAsync(objektType, tenant, eventInt, objectIdInt, data, "xml");
        }

        public void WorkflowInvokedIdentifierXml(string tenant, string objectType, string @event, string objectId, string identifier, Stream request)
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "[Workflow Invoked] Format:XML, Mandant:{0}, ObjectType:{1}, Event:{2}, ObjectId:{3}, Identifier:{4}", tenant, objectType, @event, objectId, identifier);

            int eventInt;
            int objectIdInt;
            Guid identifierGuid;

            if (!int.TryParse(@event, out eventInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (!int.TryParse(objectId, out objectIdInt))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (!Guid.TryParse(identifier, out identifierGuid))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            var objektType = GetTypeAndCheckEvent(objectType, @event);

            string formattedMessage;
            var data = ParseXmlDocument(request, out formattedMessage);

            var actionQueueService = this.GetDependencyResolver().Resolve<IActionQueueService>();
            actionQueueService.EnqueueExecutionAsync(objektType, tenant, eventInt, objectIdInt, identifierGuid, data, "xml");
        }

        /// <summary>
        /// Returns without creating anything when no trigger service is registered, so the job
        /// request then completes without a trigger.
        /// </summary>
        private void CreateTrigger(string jobKey, string jobGroup, string tenantName, string doc, string format)
        {
            var triggerService = this.GetDependencyResolver().TryResolve<ITriggerService>();

            if (triggerService == null)
            {
                return;
            }

            var jobIdentity = triggerService.CreateJobIdentity(jobKey, jobGroup);
            // Each call gets a unique trigger name from a new GUID in the request's group, so
            // repeated requests for the same job never collide.
            var triggerIdentity = triggerService.CreateTriggerIdentity(string.Format("Workflow_{0}", Guid.NewGuid()), jobGroup);

            try
            {
                // The trigger records the logged-in tenant: the tenant the request names (its database, as
                // GetElementByTenant(…, string) reads it) is registered as the service tenant before the save.
                var loginManager = this.GetDependencyResolver().Resolve<ILoginTenantManager>();
                // SingleOrDefault yields the default value when no tenant database matches, and
                // throws when several match; that exception becomes a 500 below.
                loginManager.RegisterServiceTenant(loginManager.Tenants.Where(x => string.Equals(x.DB, tenantName, StringComparison.OrdinalIgnoreCase)).Select(x => x.MandantID).SingleOrDefault());

                triggerService.CreateTrigger(
                    triggerIdentity,
                    jobIdentity,
                    data =>
                    {
                        // The trigger data carries the format name, the formatted message text and
                        // the tenant name exactly as given in the URL.
                        data.Add("MessageFormat", format).Add("Message", doc).Add("Tenant", tenantName);
                    }).SaveAsync();
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Hinzufügen des Triggers", e);
                // Any exception thrown while registering the tenant or creating the trigger is
                // logged and reported as 500 Internal Server Error.
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Accepts the object type either as a defined number or as an enum name in any letter
        /// case, then checks the event against it. Example: "2" is accepted only if 2 is a defined
        /// member. A name matching a member, regardless of case, is accepted directly. Anything
        /// else gives 400.
        /// </summary>
        private static EventObjektType GetTypeAndCheckEvent(string objectType, string @event)
        {
            EventObjektType objektType;

            int objectTypeNumber;
            var intVersion = int.TryParse(objectType, out objectTypeNumber);
            // Enum.TryParse also succeeds for numeric strings, even undefined ones, so the number
            // case is checked separately with IsDefined.
            var parsed = Enum.TryParse(objectType, true, out objektType);

            if (!intVersion && !parsed)
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            if (intVersion && !Enum.IsDefined(typeof(EventObjektType), objectTypeNumber))
            {
                var reason = string.Format(CultureInfo.CurrentCulture, "Fehler beim Umwandeln des ObjectTypes {0}.", objectType);
                logger.Error(reason);
                throw new WebFaultException<string>(reason, HttpStatusCode.BadRequest);
            }

            try
            {
                if (intVersion)
                {
                    // For numeric input, the number checked with IsDefined becomes the type value.
                    objektType = (EventObjektType)objectTypeNumber;
                }
            }
            catch (Exception exc)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Umwandeln des ObjectTypes {0}. Message: {1}", exc, objectType, exc.Flatten());
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }

            // The event is validated against the resolved type before anything is queued, so the
            // body is never read for an invalid pairing.
            objektType.ValidateEventType(@event, true);

            logger.TraceFormat(CultureInfo.CurrentCulture, "ObjektType: {0}, EventType: {1}", objektType, objektType.GetEventType(@event));

            return objektType;
        }

        #endregion
    }
}
