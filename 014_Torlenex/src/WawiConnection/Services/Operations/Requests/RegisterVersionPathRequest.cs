namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class RegisterVersionPathRequest
    {
        public string Path { get; set; }
    }
}
