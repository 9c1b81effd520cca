/*
 * Declares a provider that lists its supported barcode kinds, checks whether it can interpret a
 * raw code, and turns that code into a scan.
 */
using System.Collections.Generic;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    public interface IBarcodeScannerInterpreterProvider : IProvider
    {
        IEnumerable<Model.BarcodeKind> SupportedTypes { get; }

        bool CanInterpretCode(string rawCode);

        Model.IBarcodeScan Interpret(string rawCode);        
    }
}
