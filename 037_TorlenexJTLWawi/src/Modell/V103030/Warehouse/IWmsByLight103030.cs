namespace Torlenex.JTLWawi.Modell.V103030.Warehouse
{
    using Features;

    using Torlenex.JTLWawi.Common;
    using Torlenex.JTLWawi.Common.FileBackup;
    using Torlenex.JTLWawi.Common.Mapper;
    using Torlenex.JTLWawi.Common.Reflection;
    using Torlenex.JTLWawi.Common.Rfc;
    using Torlenex.JTLWawi.Common.Serialization;
    using Torlenex.JTLWawi.Modell.V103020.Warehouse;

    /// <summary>
    /// Builds on the 1.3.2 contract, so the pick list id above is inherited.
    /// </summary>
    [SuppliedVersion("1.3.3")]

    public interface IWmsByLight103030 : IWmsByLight103020
    {
        /// <summary>
        /// Nullable decimal: a missing pick quantity stays distinct from 0.
        /// </summary>
        decimal? PickAnzahl { get; set; }
    }
}
