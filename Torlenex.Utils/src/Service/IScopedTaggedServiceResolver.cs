/*
 * Extends the tagged resolver with scopes. AquireScope and ReleaseScope take a typed tag, an
 * optional parent tag and a combined-tag flag for services implementing IScopedTaggedService.
 * CanResolveTagged comes in untyped and tag-typed forms.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Catel.IoC;
using Torlenex.Utils.Collection;

namespace Torlenex.Utils.Service
{
    public interface IScopedTaggedServiceResolver : ITaggedServiceResolver
    {
        void AquireScope<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false) where TScopedTaggedService : IScopedTaggedService<TTagType>;

        void ReleaseScope<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false) where TScopedTaggedService : IScopedTaggedService<TTagType>;



        /// <summary>
        /// Unlike the base CanResolve, which receives only a parent tag, this check receives the
        /// tag itself.
        /// </summary>
        bool CanResolveTagged<TScopedTaggedService>(object tag, object parentTag = null, bool useCombinedTag = false) where TScopedTaggedService : ITaggedService;

        bool CanResolveTagged<TScopedTaggedService, TTagType>(TTagType tag, object parentTag = null, bool useCombinedTag = false) where TScopedTaggedService : ITaggedService<TTagType>;
    }
}
