/*
 * Abstract base for database requests, carrying a profile name, its profile data and a target
 * XSemVersion.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal abstract class DbRequest
    {
        public string ProfileName { get; set; }

        public ProfileData ProfileData { get; set; }

        public XSemVersion TargetVersion { get; set; }
    }
}
