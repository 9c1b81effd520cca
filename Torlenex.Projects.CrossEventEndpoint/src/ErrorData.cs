/*
 * Carries a failure reason and detailed information as a serializable data contract. The
 * constructor sets both values once, and they are exposed read-only.
 */
namespace Torlenex.Projects.CrossEventEndpoint
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ErrorData
    {
        public ErrorData(string reason, string detailedInformation)
        {
            this.Reason = reason;
            this.DetailedInformation = detailedInformation;
        }

        [DataMember]
        public string Reason { get; private set; }

        [DataMember]
        public string DetailedInformation { get; private set; }
    }
}
