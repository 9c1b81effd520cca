/*
 * Abstract base for asset items. The constructor throws ArgumentNullException for a null provider
 * or file name and stores both as the read-only FileName and Owner. Loading the typed object and
 * reloading are left to subclasses. Disposal comes from the Catel Disposable base.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Assets
{
    public abstract class AssetItemBase : Catel.Disposable, IAssetItem
    {
        #region Constructors

        protected AssetItemBase(IAssetProvider provider, string fileName)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            FileName = fileName;
            Owner = provider;
        }
        #endregion Constructors

        #region IAssetItem Members

        public string FileName { get; }

        public IAssetProvider Owner { get; }

        public abstract T GetObject<T>();

        public abstract Task ReloadAsync(CancellationToken cancellationToken = default(CancellationToken));
        #endregion IAssetItem Members
    }
}
