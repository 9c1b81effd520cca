/*
 * Byte-backed field selectors with explicit values 0 to 4.
 */
namespace Torlenex.Projects.SupplyConnect.Data
{
    public enum FieldType : byte
    {
        Ean = 0,
        RecommendedRetailPrice = 1,
        PurchaseNetPrice = 2,
        Description = 3,
        ImageCount = 4
    }
}
