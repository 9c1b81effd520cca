using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Catel.Logging;
using Catel.Services;
using Torlenex.Utils;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Service to open help on given language and topic in system browser.
    /// </summary>
    public abstract class OpenHelpServiceBase : ServiceBase, IOpenHelpService
    {
        /// <summary>
        /// Guards the two OpenHelpAsync overloads, which call each other by default, against
        /// endless recursion.
        /// </summary>
        private readonly DeprecationContextHelper _deprecationContextHelper = new DeprecationContextHelper();

        /// <summary>
        /// Asynchronous task to open given help link
        /// </summary>
        /// <param name="helpLink">The help link as string to check and open.</param>
        [ObsoleteEx(ReplacementTypeOrMember = nameof(OpenHelpAsync), TreatAsErrorFromVersion = "4.1", RemoveInVersion = "4.2")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
#pragma warning disable AsyncFixer02
        public virtual async Task OpenHelpAsync(string helpLink) => await _deprecationContextHelper.ExecuteRecursionSafeAsync(nameof(OpenHelpAsync), async () => 
#pragma warning restore AsyncFixer02
        {
            // The string overload converts the link to a Uri and forwards it. An invalid or null
            // string throws from the Uri constructor. Calling back into the other overload is
            // broken off by the recursion guard if neither overload is overridden.
            await OpenHelpAsync(new Uri(helpLink), CancellationToken.None).ConfigureAwait(false);
        });

        /// <summary>
        /// Asynchronous task to open given help link
        /// </summary>
        /// <param name="helpLink">The help link to check and open.</param>
        /// <param name="cancellationToken">An optional CancellationToken for this operation.</param>
        [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
#pragma warning disable AsyncFixer02
        public virtual async Task OpenHelpAsync(Uri helpLink, CancellationToken cancellationToken = default) => await _deprecationContextHelper.ExecuteRecursionSafeAsync(nameof(OpenHelpAsync), async () =>
#pragma warning restore AsyncFixer02
        {
            // Forwards to the string overload, so a subclass only has to override one of the two.
            // The cancellation token is not passed on. A null helpLink throws here.
            await OpenHelpAsync(helpLink.ToString()).ConfigureAwait(false);
        });
    }
}
