/*
 * Tracks open scopes as pairs of service type and CombinedTag in a synchronized list, and lets a
 * tagged service resolve only while its scope is open. TryResolve and CanResolveTagged succeed
 * only when the dependency resolver can resolve the type under parentTag and the matching scope
 * has been acquired. ReleaseScope reads the service first, then closes the scope, then calls the
 * derived ReleaseService and finally disposes the instance. Derived classes supply Resolve and
 * ReleaseService, and they must build keys from the same (tag, useCombinedTag ? parentTag : null)
 * rule so that lookups line up.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Catel.IoC;
using Torlenex.Utils.Collection;

namespace Torlenex.Utils.Service;

/// <summary>
/// Base class for resolvers of scoped tagged services.
/// </summary>
public abstract class ScopedTaggedServiceResolverBase : TaggedServiceResolverBase, IScopedTaggedServiceResolver
{
    /// <summary>
    /// Releases a service.
    /// </summary>
    /// <typeparam name="TScopedTaggedService">Type of the service.</typeparam>
    protected abstract void ReleaseService<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TScopedTaggedService : IScopedTaggedService<TTagType>;

    /// <summary>
    /// The scopes
    /// </summary>
    private readonly ICollection<Tuple<Type, object>> _scopes = new SynchronizedList<Tuple<Type, object>>();

    /// <summary>
    /// Builds the same key as AquireScope. With useCombinedTag false the parent is dropped, so tag
    /// "A" under parents P1 and P2 gives one key, (typeof(S), CombinedTag("A", null)). With it
    /// true, the keys are CombinedTag("A", P1) and CombinedTag("A", P2).
    /// </summary>
    protected bool IsScopeAquired<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
    {
        var combind = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag:null);

        var searchKey = new Tuple<Type, object>(typeof(TScopedTaggedService), combind);
        return _scopes.Contains(searchKey);
    }

    /// <summary>
    /// Scopes are not counted, so acquiring twice adds one entry and a single ReleaseScope closes
    /// it again.
    /// </summary>
    public void AquireScope<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TScopedTaggedService : IScopedTaggedService<TTagType>
    {
        var combined = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag : null);
        var searchKey = new Tuple<Type, object>(typeof(TScopedTaggedService), combined);

        if (!_scopes.Contains(searchKey))
        {
            _scopes.Add(searchKey);
        }
    }

    public void ReleaseScope<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TScopedTaggedService : IScopedTaggedService<TTagType>
    {
        var combined = new CombinedTag<TTagType>(tag, useCombinedTag ? parentTag : null);
        var searchKey = new Tuple<Type, object>(typeof(TScopedTaggedService), combined);
        // The service is looked up while the scope is still open; after removal, later TryResolve
        // calls for this key return default.
        var foundService = this.TryResolve<TScopedTaggedService, TTagType>(tag, parentTag, useCombinedTag);

        // Releasing a scope that was never acquired skips the removal, and the earlier lookup has
        // then already returned default, so nothing further happens.
        if (_scopes.Contains(searchKey))
        {
            _scopes.Remove(searchKey);
        }

        // ReleaseService drops the locator registration before Dispose runs, so the disposed
        // instance can no longer be resolved under its combined tag.
        if (foundService != null)
        {
            ReleaseService<TScopedTaggedService, TTagType>(tag, parentTag, useCombinedTag);
            if (foundService is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Adds the scope check on top of the base TryResolve, which checks CanResolve again and then
    /// calls the derived Resolve.
    /// </summary>
    public override TService TryResolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
    {
        if (CanResolveTagged<TService, TTagType>(tag, parentTag, useCombinedTag))
        {
            return base.TryResolve<TService, TTagType>(tag, parentTag, useCombinedTag);
        }

        return default;
    }

    /// <summary>
    /// The untyped overload goes through CanResolveTagged&lt;TService&gt;, which treats the tag
    /// type as object.
    /// </summary>
    public override TService TryResolve<TService>(object tag, object parentTag = null, bool useCombinedTag = false)
    {
        if (CanResolveTagged<TService>(tag, parentTag, useCombinedTag))
        {
            return base.TryResolve<TService>(tag, parentTag, useCombinedTag);
        }

        return default;
    }

    public bool CanResolveTagged<TScopedTaggedService>(object tag, object parentTag = null, bool useCombinedTag = false)
        where TScopedTaggedService : ITaggedService
    {
        return CanResolveTagged<TScopedTaggedService, object>(tag, parentTag, useCombinedTag);
    }

    public bool CanResolveTagged<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false)
        where TScopedTaggedService : ITaggedService<TTagType>
    {
        // A type with no registration under parentTag is refused even if a scope entry exists for
        // it.
        if (!CanResolve<TScopedTaggedService, TTagType>(parentTag))
        {
            return false;
        }

        return IsScopeAquired<TScopedTaggedService, TTagType>(tag, parentTag, useCombinedTag);
    }
}
