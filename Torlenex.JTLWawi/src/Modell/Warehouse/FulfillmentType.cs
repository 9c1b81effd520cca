namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Art des Fulfillments eines Warenlagers
    /// </summary>
    public enum FulfillmentType : byte
    {
        NoFulfillment = 0,
        Fulfillment = 1,
        AmazonFulfillment = 2,
        /// <summary>
        /// Value 3 carries the supplied version attribute; values 0 to 2 carry none.
        /// </summary>
        [SuppliedVersion("1.2.0", null)]
        JtlFulfillmentNetwork = 3,
    }
}
