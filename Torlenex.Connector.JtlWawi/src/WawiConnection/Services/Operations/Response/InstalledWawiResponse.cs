/*
 * Response listing installations. Each WawiInstallation is a mutable struct that pairs an install
 * path with its XSemVersion library version, so entries copied out of the array are independent
 * values.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.WawiConnection.Services.Operations.Response
{
    internal class InstalledWawiResponse
    {
        public WawiInstallation[] Installations { get; set; }
    }

    public struct WawiInstallation
    {
        public WawiInstallation(string path, XSemVersion libVersion)
        {
            this.Path = path;
            this.LibVersion = libVersion;
        }
        public string Path { get; set; }

        public XSemVersion LibVersion { get; set; }
    }
}
