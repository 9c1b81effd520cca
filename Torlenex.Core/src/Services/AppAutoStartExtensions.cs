/*
 * Extension methods on IAppAutostartService that let callers leave out the cancellation token.
 * Each one throws ArgumentNullException for a null service, calls the matching interface method
 * with CancellationToken.None and returns that task unchanged. Awaiting the result therefore sees
 * the service's own completion and errors. Every optional startup information argument defaults to
 * null and is passed through as is.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public static class AppAutoStartExtensions
    {       
        public static Task ExecuteAutoStart(this IAppAutostartService service)
        {
            // An extension method can be called on a null reference, so this check raises
            // ArgumentNullException instead of letting the call below fail with a
            // NullReferenceException.
            if (service == null) throw new ArgumentNullException(nameof(service));
            return service.ExecuteAutoStart(CancellationToken.None);
        }

        public static Task DisableAutostartState(this IAppAutostartService service,  Guid identifier, IStartUpInformation information = null)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            // In the interface signature the token sits between identifier and information, so the
            // positional order here must match it.
            return service.DisableAutostartState(identifier, CancellationToken.None, information);
        }
        public static Task<bool> GetIsAutostartActive(this IAppAutostartService service, Guid identifier, IStartUpInformation information = null)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            return service.GetIsAutostartActive(identifier, CancellationToken.None, information);
        }
        /// <summary>
        /// Enable the autostart state of the m-tool.
        /// </summary>
        /// <param name="service">Service to use.</param>
        /// <param name="identifier">Identifier of the autostart target.</param>
        /// <param name="information">An optional Information-object for additional startup information and inputs.</param>
        /// <returns><see cref="Task" /> of operation.</returns>
        /// <exception cref="ArgumentNullException">The service cannot be <c>null</c>.</exception>
        public static Task EnableAutostartState(this IAppAutostartService service, Guid identifier, IStartUpInformation information = null)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            return service.EnableAutostartState(identifier, CancellationToken.None, information);
        }

        public static Task RegisterAutoStartTargetAsync(this IAppAutostartService service, Guid identifier, string name, string description, Func<IStartUpInformation, CancellationToken, Task> startFunction)
        {
          
            if (service == null) throw new ArgumentNullException(nameof(service));
            // Unlike the state methods, the register overloads take the token as their last
            // parameter.
            return service.RegisterAutoStartTargetAsync(identifier, name, description, startFunction, CancellationToken.None);
        }

        public static Task RegisterAutoStartTarget(this IAppAutostartService service, Guid identifier, string name, string description, Action<IStartUpInformation> startAction)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            // The synchronous start action is handed over unchanged, and the returned task still
            // comes from the service.
            return service.RegisterAutoStartTarget(identifier, name, description, startAction, CancellationToken.None);
        }
    }
}
