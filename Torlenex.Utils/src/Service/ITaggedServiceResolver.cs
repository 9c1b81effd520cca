/*
 * Declares a Catel service that resolves ITaggedService implementations by tag, optionally under a
 * parent tag or a combined tag. Resolve and TryResolve each come in untyped and tag-typed forms
 * with the same arguments. CanResolve checks a service type against a parent tag only.
 */
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface ITaggedServiceResolver : IService
    {
        TService Resolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false) where TService : ITaggedService<TTagType>;

        bool CanResolve<TService>(object parentTag = null) where TService : ITaggedService;

        bool CanResolve<TService, TTagType>(object parentTag = null) where TService : ITaggedService<TTagType>;

        TService Resolve<TService>(object tag, object parentTag = null, bool useCombinedTag = false) where TService : ITaggedService;

        TService TryResolve<TService>(object tag, object parentTag = null, bool useCombinedTag = false) where TService : ITaggedService;

        TService TryResolve<TService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false) where TService : ITaggedService<TTagType>;
    }
}
