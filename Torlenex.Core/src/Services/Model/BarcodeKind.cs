/*
 * Classifies a scanned barcode; Unkown is the zero, default value.
 */
namespace Torlenex.Core.Services.Model
{
    public enum BarcodeKind
    {
        Unkown,

        Ean13,

        Ean7,

        Ean128
    }
}
