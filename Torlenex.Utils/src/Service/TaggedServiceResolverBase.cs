/*
 * Base for tagged resolvers, where derived classes supply only the typed Resolve. CanResolve asks
 * the dependency resolver whether TService is resolvable under parentTag, and the tag itself plays
 * no part. TryResolve returns default when that check fails and otherwise calls Resolve. The
 * untyped overloads forward to the typed ones with object as the tag type.
 */
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Service;

/// <summary>
/// Class TaggedServiceResolverBase.
/// Implements the <see cref="Catel.Services.ServiceBase" />
/// Implements the <see cref="ITaggedServiceResolver" />
/// </summary>
/// <seealso cref="Catel.Services.ServiceBase" />
/// <seealso cref="ITaggedServiceResolver" />
public abstract class TaggedServiceResolverBase : ServiceBase, ITaggedServiceResolver
{
    public abstract TService Resolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TService : ITaggedService<TTagType>;


    public virtual bool CanResolve<TService>(object parentTag = null)
        where TService : ITaggedService
    {
        return this.GetDependencyResolver().CanResolve<TService>(parentTag);
    }

    /// <summary>
    /// This has the same body as the untyped overload; TTagType only narrows the constraint.
    /// </summary>
    public virtual bool CanResolve<TService, TTagType>(object parentTag = null)
        where TService : ITaggedService<TTagType>
    {
        return this.GetDependencyResolver().CanResolve<TService>(parentTag);
    }

    public virtual TService Resolve<TService>(object tag, object parentTag = null, bool useCombinedTag = false)
        where TService : ITaggedService
    {
        return Resolve<TService, object>(tag, parentTag, useCombinedTag);
    }

    public virtual TService TryResolve<TService>(object tag, object parentTag = null, bool useCombinedTag = false)
        where TService : ITaggedService
    {
        if (CanResolve<TService>(parentTag))
        {
            return Resolve<TService>(tag, parentTag, useCombinedTag);
        }

        return default;
    }

    /// <summary>
    /// This succeeds when TService is registered under parentTag, whether or not a per-tag instance
    /// already exists; creating that instance is left to Resolve.
    /// </summary>
    public virtual TService TryResolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TService : ITaggedService<TTagType>
    {
        if (CanResolve<TService, TTagType>(parentTag))
        {
            return Resolve<TService, TTagType>(tag, parentTag, useCombinedTag);
        }

        return default;
    }
}
