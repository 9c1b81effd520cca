/*
 * Common base of the settings builders; BuildAsync returns the configured object wrapped in a
 * Task.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;

    using Catel;

    public interface IFluentBuilder<TBuildObject> : IFluent
    {
        /// <summary>
        /// Obsolete with error set to false, so calls still compile with a warning; EditorBrowsable
        /// Advanced keeps it out of default IntelliSense listings.
        /// </summary>
        [Obsolete(
            "Use `BuildAsync` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.",
            false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        TBuildObject Build();

        Task<TBuildObject> BuildAsync();
    }
}
