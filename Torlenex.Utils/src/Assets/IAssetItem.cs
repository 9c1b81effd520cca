/*
 * Contract for one disposable asset read from a file. It exposes its file name, its owning
 * provider, a reload operation and typed access through GetObject<T>.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Assets
{
    public interface IAssetItem : IDisposable
    {
        #region Properties

        string FileName { get; }
        IAssetProvider Owner { get; }
        #endregion Properties

        #region Methods

        Task ReloadAsync(CancellationToken cancellationToken = default(CancellationToken));
        T GetObject<T>();
        #endregion Methods
    }
}
