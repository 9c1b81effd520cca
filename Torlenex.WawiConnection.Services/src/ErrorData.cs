/*
 * Data-contract error payload whose single Message member is set only through the constructor.
 */
namespace Torlenex.WawiConnection.Services
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ErrorData
    {
        public ErrorData(string message)
        {
            Message = message;
        }
        [
            DataMember
        ]
        public string Message { get; private set; }
    }
}
