/*
 * Holds one shipment to import. The number and its type are fixed at construction, content lines
 * are added to the list, and every other detail is an optional May value set only from within the
 * assembly. The number type decides whether the query looks the number up as a delivery slip
 * number or an order number.
 */
using System;
using System.Collections.Generic;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    /// <summary>
    /// One parcel to import, found by an order or delivery slip number. Values that were never set
    /// stay without value.
    /// </summary>
    internal class Shipment
    {
        public Shipment(string number, NumberType numberType)
        {
            Number = number;
            NumberType = numberType;
        }

        public string Number { get; }

        public NumberType NumberType { get; }

        /// <summary>
        /// Created empty and never replaced; callers add items to it.
        /// </summary>
        public IList<ColiContent> Content { get; } = new List<ColiContent>();

        /// <summary>
        /// Setters are internal, so only code in this assembly fills these optional values.
        /// </summary>
        public May<decimal> Weight { get; internal set; }

        public May<string> Forwarder { get; internal set; }

        public May<string> ForwarderServiceType { get; internal set; }

        public May<string> ForwarderShippingReference { get; internal set; }

        public May<string> PackageType { get; internal set; }

        public May<string> TrackingCode { get; internal set; }

        public May<string> AdditionalInformation { get; internal set; }

        public May<string> Comment { get; internal set; }

        public May<DateTime> PackDateTime { get; internal set; }

        public May<TimeSpan> PackingTime { get; internal set; }

        public May<DateTime> ShipedDate { get; internal set; }

        public May<bool> IgnoreProductMismatch { get; internal set; }
    }
}
