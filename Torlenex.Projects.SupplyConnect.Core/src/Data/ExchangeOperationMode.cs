/*
 * Byte-backed enum of exchange modes. Each member's Display attribute looks up its name and
 * description in Resources by the nameof key, so a renamed or removed resource entry fails at
 * compile time.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Data
{
    public enum ExchangeOperationMode : byte
    {
        /// <summary>
        /// NotSupported comes first, so it is value 0 and the default of any unset field of this
        /// type.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.VSupplyConnect_ExchangeOperationMode_NotSupported_Name),
            Description = nameof(Resources.VSupplyConnect_ExchangeOperationMode_NotSupported_Description)
        )]
        NotSupported,

        /// <summary>
        /// Values are implicit: DataFetch is 1, DataSync is 2 and WholeRepositoryDataSync is 3.
        /// Inserting or reordering members changes the meaning of stored bytes.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.VSupplyConnect_ExchangeOperationMode_DataFetch_Name),
            Description = nameof(Resources.VSupplyConnect_ExchangeOperationMode_DataFetch_Description)
        )]
        DataFetch,

        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.VSupplyConnect_ExchangeOperationMode_DataSync_Name),
            Description = nameof(Resources.VSupplyConnect_ExchangeOperationMode_DataSync_Description)
        )]
        DataSync,

        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.VSupplyConnect_ExchangeOperationMode_WholeRepositoryDataSync_Name),
            Description = nameof(Resources.VSupplyConnect_ExchangeOperationMode_WholeRepositoryDataSync_Description)
        )]
        WholeRepositoryDataSync
    }
}
