/*
 * A collection of assets that also carries an ActionCreationMode, which the using alias names.
 */
using System.Collections.Generic;
using ActionCreationMode = Torlenex.Core.Store.Model.ActionCreationMode;

namespace Torlenex.Core.Store.Model
{
    public interface IAssetContainer : ICollection<IAsset>
    {
        ActionCreationMode CreationMode { get; set; }
    }
}
