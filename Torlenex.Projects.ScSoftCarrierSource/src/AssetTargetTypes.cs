namespace Torlenex.Projects.SupplyConnect.Json.Serialization
{
    /// <summary>
    /// Target types (MIME types) handed to Asset.CreateRemoteAsset for supplier documents.
    /// </summary>
    internal static class Asset
    {
        internal static class DefaultTargetTypes
        {
            public const string Pdf = "application/pdf";
        }
    }
}
