/*
 * Obsolete byte-backed enum that sits alongside ExchangeOperationMode, with localized Display text
 * from Resources. Using it raises a compiler warning, and EditorBrowsable Advanced hides it from
 * default completion lists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Obsolete("Use `ExchangeOperationMode` instead. Will be treated as an error from version 2.0.0. Will be removed in version 3.0.0.")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public enum QuickSyncOperationMode : byte
    {
        /// <summary>
        /// This enum has no NotSupported member, so DataFetch is 0, DataSync 1 and
        /// WholeRepositoryDataSync 2, one lower than the same names in ExchangeOperationMode.
        /// Convert between the two by name, not by numeric cast.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.QuickSyncOperationMode_DataFetch_Name),
            Description = nameof(Resources.QuickSyncOperationMode_DataFetch_Description)
        )]
        DataFetch,

        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.QuickSyncOperationMode_DataSync_Name),
            Description = nameof(Resources.QuickSyncOperationMode_DataSync_Description)
        )]
        DataSync,

        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.QuickSyncOperationMode_WholeRepositoryDataSync_Name),
            Description = nameof(Resources.QuickSyncOperationMode_WholeRepositoryDataSync_Description)
        )]
        WholeRepositoryDataSync
    }
}
