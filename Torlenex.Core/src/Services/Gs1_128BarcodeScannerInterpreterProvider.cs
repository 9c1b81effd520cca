using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Interpret bar codes based on the GS1-128 Standard, according the application id.
    /// </summary>
    internal class Gs1_128BarcodeScannerInterpreterProvider : BarcodeScannerInterpreterProviderBase
    {
        /// <summary>
        /// Accepts every raw code, so this provider never declines a scan regardless of its
        /// content.
        /// </summary>
        public override bool CanInterpretCode(string rawCode)
        {
            return true;
        }

        /// <summary>
        /// Wraps the raw code as a GS1-128 scan; the count of AI 37 (or else 30) becomes its quantity.
        /// </summary>
        public override IBarcodeScan Interpret(string rawCode)
        {
            var scan = new Gs1_128BarcodeScan { RawValue = rawCode, Kind = BarcodeKind.Ean128 };
            var quantity = scan["37"] ?? scan["30"];
            if (quantity != null && decimal.TryParse(quantity, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var value))
            {
                scan.Quantity = value;
            }

            return scan;
        }
    }
}
