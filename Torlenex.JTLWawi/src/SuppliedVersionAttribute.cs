using System;


namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Indicates from which version this feature is or has been supplied.
    /// The attribute is not meant for programmers, but for UI builders.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Property)]
    public class SuppliedVersionAttribute : Attribute
    {
        private readonly string _versionFrom;
        private readonly string _versionTo;

        /// <summary>
        /// Attribute from which version this feature is or has been supplied.
        /// Used by UI and for information, probably will not do anything on execution.
        /// If produce unexpected behavior please contact support directly, as such features are not supported.
        /// </summary>
        /// <param name="versionFrom">Version from when this feature has been supplied.</param>
        /// <param name="versionTo">(Optional) Version until when this feature has been supplied.</param>
        public SuppliedVersionAttribute(string versionFrom, string versionTo = null)
        {
            // Strings are stored unparsed; an invalid version string only fails when VersionFrom
            // or VersionTo is read, because System.Version throws there, not here.
            _versionFrom = versionFrom;
            _versionTo = versionTo;
        }

        /// <summary>
        /// Version from when this feature has been supplied.
        /// </summary>
        public Version VersionFrom => new Version(_versionFrom);

        /// <summary>
        /// Version to when this feature has been supplied.
        /// </summary>
        public Version VersionTo => _versionTo is null ? null : new Version(_versionTo);
    }
}
