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
    }
}
