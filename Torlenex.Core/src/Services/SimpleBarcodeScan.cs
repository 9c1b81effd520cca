using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Ein nicht spezifizierter Scan
    /// </summary>
    /// <seealso cref="BarcodeScanBase" />
    public class SimpleBarcodeScan 
        : BarcodeScanBase
    { }
}
