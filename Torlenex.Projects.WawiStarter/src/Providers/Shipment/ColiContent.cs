using System;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    /// <summary>
    /// One product packed into a parcel: its product number and amount, plus the optional details
    /// set through <see cref="ColiContentBuilder"/>.
    /// </summary>
    internal class ColiContent
    {
        public ColiContent(string productNumber, decimal amount)
        {
            ProductNumber = productNumber;
            Amount = amount;
        }

        public string ProductNumber { get; }

        public decimal Amount { get; }

        public May<int> OrderPositionNumber { get; internal set; }

        public May<string> LotNumber { get; internal set; }

        public May<string> SerialNumber { get; internal set; }

        public May<DateTime> BestBeforeDate { get; internal set; }
    }
}
