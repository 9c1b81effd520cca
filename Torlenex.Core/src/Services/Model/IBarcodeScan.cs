/*
 * Read-only result of a barcode scan: the raw text, an optional quantity and the detected
 * BarcodeKind.
 */
namespace Torlenex.Core.Services.Model
{
    public interface IBarcodeScan
    {
        string RawValue
        {
            get;
        }

        decimal? Quantity
        {
            get;
        }

        BarcodeKind Kind
        {
            get;
        }
    }
}
