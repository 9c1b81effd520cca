/*
 * Names document kinds with explicit integer values. The members are listed out of numeric order
 * and leave gaps, so each value comes from its initializer and not from its position.
 */
namespace Torlenex.Core.Services
{
    public enum DocumentType
    {
        Offer = 0,
        Order = 1,
        FulfillmentOrder = 23,
        CreditNote = 4,
        CustomerDetails = 7,
        SupplierOrder = 20,
        DeliverySlip = 3,
        Dunning = 30,
        Invoice = 2,
        ProductLabel = 12,
        AddressLabelCustomer = 17,
        AddressLabelSupplier = 18,
        StoragePlaceLabel = 19,
        Picklist = 26,
        Retoure = 32,
        RetoureLabel = 33,
    }
}
