/*
 * Tests that BaseActionQueueService and its extensions turn convenience calls into calls on the
 * abstract members a queue overrides. RecordingQueue logs each overridden call as one line of text
 * in Calls, in call order, and each test compares that log with the expected sequence. BareQueue
 * overrides only the abstract members, so it shows what the base class does when a queue leaves
 * its virtual URI members alone. FakeAction stands in for a dequeued action and remembers only the
 * listener it was dequeued for.
 */
namespace QuareZo.CrossEvent.Endpoint.Core.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel.Web;
    using System.Threading;
    using System.Threading.Tasks;

    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    using Xunit;

    public class ActionQueueServiceTests
    {
        [Fact]
        public async Task Dequeue_without_take_fetches_50_for_the_listener()
        {
            // A fresh queue per test keeps Calls holding only this test's calls.
            var queue = new RecordingQueue();
            var listener = Guid.NewGuid();

            // No take is passed here, so the expected "50" in the log is the default the base
            // class supplies before calling the take overload.
            var actions = await queue.DequeueWfExecutionsAsync(listener, CancellationToken.None);

            Assert.Equal(new[] { $"Dequeue {listener} 50" }, queue.Calls);
            // One action, because RecordingQueue returns exactly one FakeAction per dequeue call.
            Assert.Single(actions);
        }

        [Fact]
        public async Task Dequeue_for_several_listeners_takes_per_listener_and_keeps_their_order()
        {
            var queue = new RecordingQueue();
            var first = Guid.NewGuid();
            var second = Guid.NewGuid();

            // With take 3 and two listeners, the take overload runs once per listener, each with
            // take 3, not a shared total.
            var actions = (await queue.DequeueWfExecutionsAsync(3, CancellationToken.None, first, second)).ToArray();

            Assert.Equal(new[] { $"Dequeue {first} 3", $"Dequeue {second} 3" }, queue.Calls);
            // Each FakeAction carries its listener, so this checks that the results come back
            // concatenated in the order the listeners were passed.
            Assert.Equal(new[] { first, second }, actions.Cast<FakeAction>().Select(x => x.Listener));
            // With no listeners the result is empty. Calls is not checked after this call.
            Assert.Empty(await queue.DequeueWfExecutionsAsync(3, CancellationToken.None));
        }

        [Fact]
        public async Task Enqueue_without_payload_passes_none_and_an_identifier_addresses_one_listener()
        {
            var queue = new RecordingQueue();
            var listener = Guid.NewGuid();

            Assert.True(await queue.EnqueueExecutionAsync(EventObjektType.Order, "t1", 3, 42, CancellationToken.None));
            // The listener goes to the overload that takes an identifier, which logs it between
            // the object id and the payload.
            Assert.True(await queue.EnqueueExecutionAsync(EventObjektType.Order, "t1", 3, 42, listener, CancellationToken.None));

            Assert.Equal(
                new[] { "Enqueue Order t1 3 42 <none> <none>", $"Enqueue Order t1 3 42 {listener} <none> <none>" },
                queue.Calls);
        }

        [Fact]
        public async Task Old_method_names_forward_to_their_async_counterparts()
        {
            var queue = new RecordingQueue();
            var listener = Guid.NewGuid();
            var payload = new byte[] { 1 };
            // All eight calls below use the names without the Async suffix; the log must match
            // what the Async overrides record, one line per call, in the same order.
            var ct = CancellationToken.None;

            await queue.AttachListener(listener, EventObjektType.Customer, 2, ct);
            Assert.True(await queue.ExistsListener(listener, ct));
            await queue.DetachListener(listener, ct);
            await queue.ClearListeners(ct);
            await queue.DequeueWfExecutions(listener, 7, ct);
            await queue.DequeueWfExecutionsLazy(listener, 8, ct);
            await queue.EnqueueExecution(EventObjektType.Invoice, "t", 1, 5, payload, "json", ct);
            await queue.EnqueueExecution(EventObjektType.Invoice, "t", 1, 5, listener, payload, "xml", ct);

            // The one-byte payload { 1 } is shown by Show as "1", so the Enqueue lines read "... 5
            // 1 json" and "... 5 {listener} 1 xml".
            Assert.Equal(
                new[]
                {
                    $"Attach {listener} Customer 2", $"Exists {listener}", $"Detach {listener}", "Clear",
                    $"Dequeue {listener} 7", $"DequeueLazy {listener} 8",
                    "Enqueue Invoice t 1 5 1 json", $"Enqueue Invoice t 1 5 {listener} 1 xml",
                },
                queue.Calls);
        }

        [Fact]
        public void Listener_uri_text_keeps_percent_placeholders_unescaped()
        {
            var queue = new RecordingQueue();

            // Only GenerateListenerUri is overridden, so the text comes from the base class
            // working from that Uri.
            var text = queue.GenerateListenerUriText("t1", "%OBJECTID%", EventObjektType.Offer, 1);

            Assert.Equal("http://127.0.0.1:8080/v1/t1/Offer/1/%OBJECTID%/tr.json", text);
        }

        [Fact]
        public void Listener_uri_of_a_queue_that_overrides_neither_method_throws_instead_of_overflowing_the_stack()
        {
            var queue = new BareQueue();

            // BareQueue overrides neither URI member, and both calls must end in
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => queue.GenerateListenerUriText("t1", "%OBJECTID%", EventObjektType.Offer, 1));
            Assert.Throws<NotImplementedException>(() => queue.GenerateListenerUri("t1", "%OBJECTID%", EventObjektType.Offer, 1));
        }

        /// <summary>A queue that records what the base class and the extensions hand it.</summary>
        private sealed class RecordingQueue : BaseActionQueueService
        {
            /// <summary>
            /// Filled by every override below; the tests read it only after their calls have
            /// completed.
            /// </summary>
            public List<string> Calls { get; } = new List<string>();

            /// <summary>
            /// Each override records its arguments in a fixed layout and returns a completed task,
            /// so forwarding can be checked without a real queue.
            /// </summary>
            public override Task AttachListenerAsync(Guid listenerId, EventObjektType objektType, int @event, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Attach {listenerId} {objektType} {@event}");
                return Task.CompletedTask;
            }

            public override Task ClearListenersAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add("Clear");
                return Task.CompletedTask;
            }

            public override Task<IEnumerable<IWfAction>> DequeueWfExecutionsAsync(Guid listenerId, int take, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Dequeue {listenerId} {take}");
                // One action per call, tagged with the listener asked for, so a test can count the
                // results and check their order.
                return Task.FromResult<IEnumerable<IWfAction>>(new IWfAction[] { new FakeAction(listenerId) });
            }

            public override Task<IEnumerable<Lazy<IWfAction>>> DequeueWfExecutionsLazyAsync(Guid listenerId, int take, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"DequeueLazy {listenerId} {take}");
                // Returns nothing; only the logged listener and take matter here.
                return Task.FromResult(Enumerable.Empty<Lazy<IWfAction>>());
            }

            public override Task DetachListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Detach {listenerId}");
                return Task.CompletedTask;
            }

            public override Task<bool> EnqueueExecutionAsync(EventObjektType objektType, string tenant, int @event, int objectId, byte[] payLoad, string format, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Enqueue {objektType} {tenant} {@event} {objectId} {Show(payLoad)} {format ?? "<none>"}");
                // Returning true lets the enqueue tests assert that the base class passes the
                // override's result through.
                return Task.FromResult(true);
            }

            public override Task<bool> EnqueueExecutionAsync(EventObjektType objektType, string tenant, int @event, int objectId, Guid listenerIdentifier, byte[] payLoad, string format, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Enqueue {objektType} {tenant} {@event} {objectId} {listenerIdentifier} {Show(payLoad)} {format ?? "<none>"}");
                return Task.FromResult(true);
            }

            public override Task<bool> ExistsListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken))
            {
                this.Calls.Add($"Exists {listenerId}");
                return Task.FromResult(true);
            }

            public override Uri GenerateListenerUri(string tenant, string objectIdVariable, EventObjektType objektType, int @event, WebMessageFormat format = WebMessageFormat.Json, Guid? identifier = null)
            {
                // The base must end in a slash; a relative path resolved against a base without
                // one would replace its last segment. EscapeDataString turns each % into %25,
                // which is why the text test expects the base class to give back the unescaped
                // form.
                return new Uri(new Uri("http://127.0.0.1:8080/"), $"v1/{tenant}/{objektType}/{@event}/{Uri.EscapeDataString(objectIdVariable)}/tr.json");
            }

            private static string Show(byte[] payLoad) => payLoad == null ? "<none>" : string.Join(",", payLoad);
        }

        /// <summary>A queue that overrides only what the base class leaves abstract.</summary>
        private sealed class BareQueue : BaseActionQueueService
        {
            /// <summary>
            /// Every member throws NotSupportedException, a different type from what the URI test
            /// expects, so that test fails if the base class reaches one of these.
            /// </summary>
            public override Task AttachListenerAsync(Guid listenerId, EventObjektType objektType, int @event, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task ClearListenersAsync(CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task<IEnumerable<IWfAction>> DequeueWfExecutionsAsync(Guid listenerId, int take, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task<IEnumerable<Lazy<IWfAction>>> DequeueWfExecutionsLazyAsync(Guid listenerId, int take, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task DetachListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task<bool> EnqueueExecutionAsync(EventObjektType objektType, string tenant, int @event, int objectId, byte[] payLoad, string format, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task<bool> EnqueueExecutionAsync(EventObjektType objektType, string tenant, int @event, int objectId, Guid listenerIdentifier, byte[] payLoad, string format, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();

            public override Task<bool> ExistsListenerAsync(Guid listenerId, CancellationToken cancellationToken = default(CancellationToken)) => throw new NotSupportedException();
        }

        /// <summary>
        /// Only Listener carries data; the other members return fixed defaults, and Commit and
        /// Dispose do nothing, as no test looks at them.
        /// </summary>
        private sealed class FakeAction : IWfAction
        {
            public FakeAction(Guid listener)
            {
                this.Listener = listener;
            }

            public Guid Listener { get; }

            public int ObjectId => 0;

            public EventObjektType ObjektType => EventObjektType.Order;

            public int EventTypeNum => 1;

            public string Tenant => null;

            public string PayLoadFormat => null;

            public object GetEventType() => null;

            public TEventType GetEventType<TEventType>() where TEventType : struct => default(TEventType);

            public Stream GetPayloadStream() => Stream.Null;

            public void Commit()
            {
            }

            public void Dispose()
            {
            }
        }
    }
}
