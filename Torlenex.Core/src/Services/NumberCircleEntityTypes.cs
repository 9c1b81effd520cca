/*
 * Int constants for number-circle entity types, kept in a static class rather than an enum, so
 * values pass as plain ints.
 */
namespace Torlenex.Core.Services
{
    public static class NumberCircleEntityTypes
    {
        public const int Unkown = 0;

        /// <summary>
        /// Values are not in declaration order: Products is 1, CreditNotes 2 and Invoices 3.
        /// </summary>
        public const int Invoices = 3;

        public const int CreditNotes = 2;

        public const int Order = 4;

        public const int Offer = 5;

        public const int Products = 1;

        public const int Customer = 6;

        public const int SupplierOrder = 7;

        public const int PriceInformation = 8;

        public const int IncommingInvoice = 9;

        public const int Rearrangement = 10;

        public const int Returns = 11;
    }
}
