namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class ProfileData
    {
        public string DbDataSource { get; set; }

        public string DbUserName { get; set; }

        public string DbPassword { get; set; }
    }
}
