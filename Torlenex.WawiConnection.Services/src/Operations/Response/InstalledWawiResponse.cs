/*
 * Response listing Wawi installations, each given by its path and library version in the public
 * mutable struct WawiInstallation.
 */
namespace Torlenex.WawiConnection.Services.Operations.Response
{
    internal class InstalledWawiResponse
    {
        public WawiInstallation[] Installations { get; set; }
    }

    public struct WawiInstallation
    {
        public WawiInstallation(string path, Utils.Versioning.XSemVersion libVersion)
        {
            Path = path;
            LibVersion = libVersion;
        }
        public string Path { get; set; }
        public Utils.Versioning.XSemVersion LibVersion { get; set; }
    }
}
