// Small working replacement for Mindscape.Raygun4Net (not served here), written from its callers in
// 008_RaygunErrorReportingPlugin: the user a report is about.
namespace Mindscape.Raygun4Net.Messages
{
    /// <summary>Identifies the user who met the error.</summary>
    public class RaygunIdentifierMessage
    {
        public RaygunIdentifierMessage(string user)
        {
            Identifier = user;
        }

        public string Identifier { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string FullName { get; set; }

        public bool IsAnonymous { get; set; }

        public string UUID { get; set; }
    }
}
