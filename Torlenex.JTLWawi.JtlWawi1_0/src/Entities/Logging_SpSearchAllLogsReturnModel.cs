/*
 * Receives one result row carrying a single SQL text string.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Logging_SpSearchAllLogsReturnModel {
        public string SQL { get; set; }
    }
}
