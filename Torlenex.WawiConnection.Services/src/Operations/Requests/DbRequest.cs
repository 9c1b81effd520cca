/*
 * Base data for database requests: a profile name, profile connection data with data source, user
 * and password, and the target version.
 */
namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal abstract class DbRequest
    {
        public string ProfileName { get; set; }
        public ProfileData ProfileData { get; set; }
        public Utils.Versioning.XSemVersion TargetVersion { get; set; }        
    }
    internal class ProfileData
    {
        public string DbDataSource { get; set; }
        public string DbUserName { get; set; }
        public string DbPassword { get; set; }
    }
}
