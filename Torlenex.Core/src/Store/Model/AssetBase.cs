/*
 * Base asset holding a name, description, language code, path, MIME type and optional action mode.
 * Subclasses may replace the path, MIME type and mode through protected setters, and may override
 * PrepareAssetAsync, which here completes immediately.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Catel.Threading;

namespace Torlenex.Core.Store.Model
{
    public abstract class AssetBase : IAsset
    {
        #region constructors

        protected AssetBase(string name, string languageCode, string mimeType, string path,
            ItemActionMode? mode = null, string description = null)
        {
            // Only description and mode may be null. The four required strings are checked in this
            // order, so with both name and path null the exception names name.
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (languageCode == null) throw new ArgumentNullException(nameof(languageCode));
            if (mimeType == null) throw new ArgumentNullException(nameof(mimeType));
            if (path == null) throw new ArgumentNullException(nameof(path));

            Name = name;
            Description = description;
            LanguageCode = languageCode;
            Path = path;
            MimeType = mimeType;
            Mode = mode;
        }

        #endregion constructors

        #region implementation members

        #region properties

        public virtual string Name { get; }

        public virtual string Description { get; }

        public virtual string LanguageCode { get; }

        public virtual string Path { get; protected set; }

        public virtual string MimeType { get; protected set; }
        public virtual ItemActionMode? Mode { get; protected set; }

        #endregion properties

        #region members

        /// <summary>
        /// Explicit interface member, reachable only through an IAsset reference; it resets Mode to
        /// null without touching any other property.
        /// </summary>
        void IAsset.ClearMode()
        {
            Mode = default(ItemActionMode?);
        }

        /// <summary>
        /// The default does no work and ignores the token; subclasses override this when an asset
        /// needs fetching or setup before use.
        /// </summary>
        public virtual Task PrepareAssetAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return TaskHelper.Completed;
        }

        #endregion members


        #endregion implementation members
    }
}
