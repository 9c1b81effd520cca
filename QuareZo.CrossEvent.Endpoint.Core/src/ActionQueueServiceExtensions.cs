/*
 * Extension methods on IActionQueueService that fill in defaults and forward to the service's own
 * dequeue and enqueue calls. Dequeuing defaults to a take count of 50 and can gather results
 * across several listeners by calling the service once per listener in turn. The enqueue overloads
 * pass null for two trailing arguments, with or without a listener identifier. The remaining
 * overloads are marked obsolete with the error flag, so any code that still calls them fails to
 * compile, and their bodies only forward to the current methods.
 */
namespace QuareZo.CrossEvent.Endpoint.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    public static class ActionQueueServiceExtensions
    {
        /// <summary>
        /// Single-listener shortcut that passes 50 as the take count, the same default the
        /// multi-listener overload uses.
        /// </summary>
        public static Task<IEnumerable<IWfAction>> DequeueWfExecutionsAsync(
            this IActionQueueService service,
            Guid listenerId,
            CancellationToken cancellationToken)
        {
            return service.DequeueWfExecutionsAsync(listenerId, 50, cancellationToken);
        }

        /// <summary>
        /// Collects actions for several listeners, in the order of listenerIds. With no listener
        /// ids the loop never runs and an empty array is returned.
        /// </summary>
        public static async Task<IEnumerable<IWfAction>> DequeueWfExecutionsAsync(
            this IActionQueueService service,
            int take = 50,
            CancellationToken cancellationToken = default(CancellationToken),
            params Guid[] listenerIds)
        {
            // Starts from an empty array so that Concat always has a non-null left side.
            var actions = Enumerable.Empty<IWfAction>().ToArray();

            // Listeners are dequeued one after another, each awaited before the next starts. The
            // same take and token go to every call, so up to take actions can come back per
            // listener: take 50 with three ids can yield 150.
            foreach (var listenerId in listenerIds)
            {
                // ToArray materialises each step, so the returned value is a concrete array rather
                // than a chain of Concat calls.
                actions = actions.Concat(await service.DequeueWfExecutionsAsync(listenerId, take, cancellationToken)).ToArray();
            }

            return actions;
        }

        public static Task<bool> EnqueueExecutionAsync(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId,
            CancellationToken cancellationToken)
        {
            // The two nulls fill the service method's trailing arguments. The overload below adds
            // the listener identifier and calls a different service overload.
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, null, null, cancellationToken);
        }

        public static Task<bool> EnqueueExecutionAsync(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId,
            Guid listenerIdentifier,
            CancellationToken cancellationToken)
        {
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, listenerIdentifier, null, null, cancellationToken);
        }

        /// <summary>
        /// Setting the error flag to true on Obsolete turns every call into a compile error.
        /// EditorBrowsable Advanced can hide the method from normal completion lists.
        /// </summary>
        [Obsolete("Use `DequeueWfExecutionsAsync` instead. Will be removed in version 1.0.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Task<IEnumerable<IWfAction>> DequeueWfExecutions(
            this IActionQueueService service,
            Guid listenerId,
            CancellationToken cancellationToken)
        {
            return service.DequeueWfExecutionsAsync(listenerId, 50, cancellationToken);
        }

        [Obsolete("Use `EnqueueExecutionAsync` instead. Will be removed in version 1.0.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Task<bool> EnqueueExecution(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId,
            CancellationToken cancellationToken)
        {
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, null, null, cancellationToken);
        }

        [Obsolete("Use `EnqueueExecutionAsync` instead. Will be removed in version 1.0.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Task<bool> EnqueueExecution(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId,
            Guid listenerIdentifier,
            CancellationToken cancellationToken)
        {
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, listenerIdentifier, null, null, cancellationToken);
        }

        [Obsolete("Use `DequeueWfExecutionsAsync` instead. Will be removed in version 1.0.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Task<IEnumerable<IWfAction>> DequeueWfExecutions(
            this IActionQueueService service,
            Guid listenerId)
        {
            // default(CancellationToken) equals CancellationToken.None, so this call cannot be
            // cancelled.
            return service.DequeueWfExecutionsAsync(listenerId, 50, default(CancellationToken));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Use `EnqueueExecutionAsync` instead. Will be removed in version 1.0.0.", true)]
        public static Task<bool> EnqueueExecution(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId)
        {
            // Goes through the non-obsolete extension above, which then adds the two nulls.
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, CancellationToken.None);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Obsolete("Use `EnqueueExecutionAsync` instead. Will be removed in version 1.0.0.", true)]
        public static Task<bool> EnqueueExecution(
            this IActionQueueService service,
            EventObjektType objektType,
            string tenant,
            int @event,
            int objectId,
            Guid listenerIdentifier)
        {
            return service.EnqueueExecutionAsync(objektType, tenant, @event, objectId, listenerIdentifier, CancellationToken.None);
        }
    }
}
