/*
 * Request carrying only the path to register for a version.
 */
namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class RegisterVersionPathRequest
    {
        public string Path { get; set; }
    }
}
