/*
 * Stores event listener registrations and queued workflow executions through an Entity Framework
 * context, and builds the callback URI text a listener is reached by. Each method opens its own
 * short-lived context from the injected factory, so no tracked state is shared between calls. A
 * listener is attached under its identity. Each later enqueue call writes one queue row per
 * matching registration. Dequeue reads back rows for one listener that were never dequeued or were
 * dequeued more than thirty minutes ago. Detach and clear remove registrations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.Web;
using System.Threading;
using Catel.IoC;
using QuareZo.CrossEvent.Endpoint.Core;
using QuareZo.CrossEvent.Endpoint.Core.Enums;
using Torlenex.Core.Properties;
using Torlenex.Projects.CrossEventEndpoint.Properties;
using Torlenex.Projects.CrossEventEndpoint.Storage;
using System.Threading.Tasks;
using System.Data.Entity;

namespace Torlenex.Projects.CrossEventEndpoint
{
    class ActionQueueService : BaseActionQueueService
    {
        /// <summary>
        /// Source of a fresh context for every operation; contexts are disposed at the end of each
        /// method and never held on the instance.
        /// </summary>
        private readonly IEndpointDbContextFactory _endpointDbContextFactory;

        public ActionQueueService(IEndpointDbContextFactory endpointDbContextFactory)
        {
            _endpointDbContextFactory = endpointDbContextFactory;
        }

        public override async Task AttachListenerAsync(Guid listenerId, EventObjektType objektType, Int32 @event, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // Listener identities are kept unique: a second attach with the same identity
                // throws a bare InvalidOperationException before the event type is even validated.
                var exists = await ctx.Registrations.AnyAsync(x => x.Identity == listenerId, cancellationToken);

                if (exists)
                {
                    throw new InvalidOperationException();
                }

                objektType.ValidateEventType(@event.ToString(), false);

                // The entity is created from the set rather than with new, so the context can hand
                // back its own entity instance.
                var entity = ctx.Registrations.Create();
                entity.Identity = listenerId;
                entity.Event = @event;
                entity.ObjectType = objektType;

                ctx.Registrations.Add(entity);

                await ctx.SaveChangesAsync(cancellationToken);
            }
        }

        public override string GenerateListenerUriText(String tenant, String objectIdVariable, EventObjektType objektType, Int32 @event, WebMessageFormat format = WebMessageFormat.Json, Guid? identifier = null)
        {
            // ensure @event matches objektType 
            objektType.ValidateEventType(@event.ToString(), false);

            // Scheme, host and port come from service settings; the resulting absolute URI is then
            // resolved against the RootAddress setting with standard relative-URI rules.
            var baseAddress = new Uri(new Uri(String.Format("{0}{1}{2}:{3}", Uri.UriSchemeHttp, Uri.SchemeDelimiter, ServiceSettings.Default.QuareZoServiceAddress, ServiceSettings.Default.QuareZoServicePort)), Settings.Default.RootAddress);
            var identifierSegment = String.Empty;

            // An empty variable is turned into null so the coalescing in the format call below
            // falls back to the per-type template.
            if (String.IsNullOrEmpty(objectIdVariable))
            {
                objectIdVariable = null;
            }

            if (identifier != null)
            {
                identifierSegment = String.Format(CultureInfo.InvariantCulture, "/{0}", identifier.Value);
            }

            // Placeholder {5} (object id) comes before {4} (identifier segment). For example,
            // tenant "t1", Customer, event 3, Json, no identifier and no variable gives
            // "{base}/v1/t1/Customer/3/{{ Vorgang.InterneKundennummer }}/tr.json". With identifier
            // G the result is ".../3/{{ Vorgang.InterneKundennummer }}/G/tr.json".
            return $"{baseAddress}{String.Format(CultureInfo.InvariantCulture, "/v1/{0}/{1}/{2}/{5}{4}/tr.{3}", tenant, objektType, @event, format == WebMessageFormat.Json ? "json" : "xml", identifierSegment, objectIdVariable ?? this.DetectIdDotLiquid(objektType, @event))}";
        }

        /// <summary>
        /// Returns the template text the workflow engine fills in with the object ID. Most types
        /// read one field; Order looks the ID up by order number through a scalar query.
        /// Offer and IncomingInvoice get the literal "#OBJECTID#". Any other type throws.
        /// </summary>
        private String DetectIdDotLiquid(EventObjektType objektType, Int32 @event)
        {
            switch (objektType)
            {
                case EventObjektType.Product:
                    return "{{ Vorgang.Allgemein.Stammdaten.InterneArtikelnummer }}";
                case EventObjektType.WarehouseOutlet:
                    return "{{ Vorgang.InterneWarenlagerausgangsnummer }}";
                case EventObjektType.SupplierOrder:
                    return "{{ Vorgang.InterneLieferantenbestellungsnummer }}";
                case EventObjektType.Customer:
                    return "{{ Vorgang.InterneKundennummer }}";
                case EventObjektType.Order:
                    // The capture block renders the SQL text with the order number filled in.
                    // DirectQueryScalar runs it, and only the scalar is emitted. The "-%}" markers
                    // trim whitespace so the output is just the id.
                    return "{% capture orderIdSql -%}\r\nSELECT TOP 1 kBestellung from dbo.tBestellung where cBestellNr = '{{ Vorgang.Stammdaten.Auftragsnummer }}'\r\n{% endcapture -%}\r\n{% assign orderId = orderIdSql | DirectQueryScalar -%}\r\n{{ orderId }}";
                case EventObjektType.DeliverySlip:
                    return "{{ Vorgang.InterneLieferscheinnummer }}";
                case EventObjektType.Invoice:
                    return "{{ Vorgang.InterneRechnungsnummer }}";
                case EventObjektType.CreditNote:
                    return "{{ Vorgang.InterneRechnungskorrekturnummer }}";
                case EventObjektType.PickList:
                    return "{{ Vorgang.Pickliste }}";
                case EventObjektType.Offer:
                case EventObjektType.IncomingInvoice:
                    return "#OBJECTID#";
                default:
                    throw new ArgumentOutOfRangeException(nameof(objektType), objektType, null);

            }
        }

        public override async Task<Boolean> ExistsListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // Read-only existence check by identity; the context is disposed once the query
                // completes.
                return await ctx.Registrations.AnyAsync(x => x.Identity == listenerId, cancellationToken);
            }
        }

        public override async Task<IEnumerable<Lazy<IWfAction>>> DequeueWfExecutionsLazyAsync(Guid listenerId, Int32 take, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // Rows dequeued earlier become visible again after thirty minutes. At 12:00, a row
                // dequeued at 11:20 is returned and one dequeued at 11:45 is not.
                var refValue = DateTime.UtcNow.AddMinutes(-30);
                // The query is materialized into an array while the context is still alive.
                // AsNoTracking means the rows are detached snapshots. Take is applied without an
                // OrderBy, so which rows are picked when more than take are eligible is not fixed
                // by this code.
                var data = await ctx.Registrations.AsNoTracking().Join(ctx.RegistrationQueues.AsNoTracking(), t => t.Id, k => k.WorkflowRegistrationId, (t, k) => new { t, k }).Where(x => x.t.Identity == listenerId && (!x.k.DequeuedTime.HasValue || x.k.DequeuedTime.Value < refValue)).Select(x => new { x.t, x.k }).Take(take).ToArrayAsync(cancellationToken);
                // Each Lazy captures only the row pair and the type factory, not the context, so
                // it can be resolved after disposal. The Select is deferred, so every enumeration
                // of the result yields new Lazy instances.
                return data.Select(x => new Lazy<IWfAction>(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WfAction>(x.t, x.k)));
            }
        }

        public override async Task DetachListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // An unknown identity is not an error: nothing is removed and the save below has
                // no pending changes.
                var entry = await ctx.Registrations.FirstOrDefaultAsync(x => x.Identity == listenerId, cancellationToken);

                if (entry != null)
                {
                    ctx.Registrations.Remove(entry);
                }

                await ctx.SaveChangesAsync(cancellationToken);
            }
        }

        public override async Task<Boolean> EnqueueExecutionAsync(EventObjektType objektType, String tenant, Int32 @event, Int32 objectId, Byte[] payLoad, String format, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // Every registration for this object type and event receives its own queue row,
                // whichever listener owns it.
                var entries = await ctx.Registrations.Where(x => x.ObjectType == objektType && x.Event == @event).ToArrayAsync(cancellationToken);

                if (!entries.Any())
                {
                    // With no matching registration nothing is written and false tells the caller
                    // the event had no listener.
                    return false;
                }

                foreach (var registration in entries)
                {
                    var entry = ctx.RegistrationQueues.Create();
                    entry.Registration = registration;
                    // UtcNow is read per row, so rows written in one call can differ slightly in
                    // Created.
                    entry.Created = DateTime.UtcNow;
                    entry.Tenant = tenant;
                    entry.ObjectId = objectId;
                    // The same payload array instance is assigned to every row created in this
                    // call.
                    entry.PayLoad = payLoad;

                    // The format is only stored when there is a non-empty payload; for a null or
                    // empty payload the field keeps its default.
                    if (payLoad?.Any() == true)
                    {
                        entry.PayLoadFormat = format;
                    }

                    ctx.RegistrationQueues.Add(entry);
                }

                // All rows from the loop are saved in one SaveChanges call.
                await ctx.SaveChangesAsync(cancellationToken);
            }

            return true;
        }

        public override async Task<Boolean> EnqueueExecutionAsync(EventObjektType objektType, String tenant, Int32 @event, Int32 objectId, Guid listenerIdentifier, Byte[] payLoad, String format, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // Same as the broadcast overload, but the registration must also belong to the
                // given listener identity.
                var entries = await ctx.Registrations.Where(x => x.Identity == listenerIdentifier && x.ObjectType == objektType && x.Event == @event).ToArrayAsync(cancellationToken);

                if (!entries.Any())
                {
                    return false;
                }

                foreach (var registration in entries)
                {
                    var entry = ctx.RegistrationQueues.Create();
                    entry.Registration = registration;
                    entry.Created = DateTime.UtcNow;
                    entry.Tenant = tenant;
                    entry.ObjectId = objectId;
                    entry.PayLoad = payLoad;

                    if (payLoad?.Any() == true)
                    {
                        entry.PayLoadFormat = format;
                    }

                    ctx.RegistrationQueues.Add(entry);
                }

                await ctx.SaveChangesAsync(cancellationToken);
            }

            return true;
        }

        public override async Task ClearListenersAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var ctx = _endpointDbContextFactory.Create())
            {
                // RemoveRange over the whole set queues every registration for deletion; the
                // single save then deletes them all.
                ctx.Registrations.RemoveRange(ctx.Registrations);
                await ctx.SaveChangesAsync(cancellationToken);
            }
        }

        public override async Task<IEnumerable<IWfAction>> DequeueWfExecutionsAsync(Guid listenerId, Int32 take, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Awaits the lazily built actions for the listener; each Value is forced as the
            // returned sequence is enumerated, not here.
            var items = await this.DequeueWfExecutionsLazy(listenerId, take, cancellationToken);

            return items.Select(x => x.Value);
        }
    }
}
