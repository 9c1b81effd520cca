/*
 * Output request naming a form by FormularId, the primary keys of the records to output, the
 * template type and the output mode.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class WawiOutputRequest : WawiRequest
    {
        public int FormularId { get; set; }
        public int[] PrimaryKeys { get; set; }
        public TemplateType TemplateType { get; set; }
        public OutputMode OutputMode { get; set; }
    }
}
