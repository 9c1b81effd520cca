/*
 * Checks and converts event identifiers given as strings, using the event enum that belongs to
 * each object type. ValidateEventType accepts either a number or an enum member name, ignoring
 * case. On failure it logs the problem and throws either a web fault carrying HTTP 400 or an
 * InvalidOperationException. GetEventType performs the matching conversion and returns the enum
 * value boxed as object. Both map the same thirteen object types to event enums and throw
 * ArgumentOutOfRangeException for any other, and numbers of 100 and above pass both methods
 * whether or not the enum defines them.
 */
namespace QuareZo.CrossEvent.Endpoint.Core
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.ServiceModel.Web;

    using Common.Logging;

    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    /// <summary>
    /// The event object type extensions.
    /// </summary>
    public static class EventObjektTypeExtensions
    {
        /// <summary>
        /// Validates the event and throws an exception if not valid and webmessage is true
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="event">The event.</param>
        /// <param name="isWeb">if set to <c>true</c> [is web].</param>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static void ValidateEventType(this EventObjektType type, string @event, bool isWeb = true)
        {
            // Each case only picks the generic event enum. The checking itself happens in
            // TryReport, and a valid event simply returns.
            switch (type)
            {
                case EventObjektType.Product:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.ProductEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.WarehouseReceipt:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.WarehouseReceiptEvent>(type, @event, isWeb);
                    break;

                case EventObjektType.WarehouseOutlet:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.WarehouseOutletEvent>(type, @event, isWeb);
                    break;

                case EventObjektType.SupplierOrder:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.SupplierOrderEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.IncomingInvoice:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.IncomingInvoiceEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.Customer:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.CustomerEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.Order:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.OrderEvent>(type, @event, isWeb);
                    break;

                case EventObjektType.DeliverySlip:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.DeliverySlipEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.Invoice:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.InvoiceEvent>(type, @event, isWeb);
                    break;

                case EventObjektType.CreditNote:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.CreditNoteEvent>(type, @event, isWeb);
                    break;

                case EventObjektType.PickList:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.PickListEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.Package:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.PackageEvent>(type, @event, isWeb);
                    break;
                case EventObjektType.Offer:
                    TryReport<QuareZo.CrossEvent.Endpoint.Core.Enums.OfferEvent>(type, @event, isWeb);
                    break;

                // Object types without an event enum here are rejected before any event check, and
                // nothing is logged.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Reports an error unless the string is a number TEnum defines, a number of 100 or more,
        /// or a member name of TEnum.
        /// </summary>
        private static void TryReport<TEnum>(EventObjektType type, string @event, bool isWeb)
            where TEnum : struct
        {
            int eventNum;
            var isNumber = int.TryParse(@event, out eventNum);
            // && binds tighter than ||, so the block is entered for non-numbers and for numbers
            // under 100 that TEnum does not define. For example, "7" with 7 undefined enters the
            // block, while "250" or a defined number skips it.
            if (!isNumber || !Enum.IsDefined(typeof(TEnum), eventNum) && eventNum < 100)
            {
                TEnum parsedEvent;
                // A number that got this far has already failed, so isNumber short-circuits
                // straight to an error. A non-number fails only when no member name matches,
                // ignoring case.
                if (isNumber || !Enum.TryParse(@event, true, out parsedEvent))
                {
                    ReportError(type, @event, isWeb);
                }
            }
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(EventObjektTypeExtensions));

        /// <summary>
        /// Writes the message to the log first, so the failure is recorded whichever exception
        /// follows.
        /// </summary>
        private static void ReportError(EventObjektType type, string @event, bool isWeb)
        {
            var message = string.Format(CultureInfo.CurrentCulture, "Fehler beim Umwandeln des Events {0} für den ObjektType {1}", @event, type.ToString());
            logger.ErrorFormat(message);
            if (isWeb)
            {
                // Inside a WCF web operation this becomes a 400 Bad Request response with the
                // message as its body.
                throw new WebFaultException<string>(message, HttpStatusCode.BadRequest);
            }

            // Callers that pass isWeb false get a plain exception instead of a web fault.
            throw new InvalidOperationException(message);
        }

        /// <summary>
        /// Converts in the same order TryReport checks, numbers first and then names, and throws
        /// NotSupportedException when neither works.
        /// </summary>
        private static TEnum TryParse<TEnum>(string eventName)
            where TEnum : struct
        {
            int eventNum;
            if (int.TryParse(eventName, out eventNum))
            {
                if (eventNum >= 100)
                {
                    // Every number of 100 or more collapses to the single value 100, so 150 and
                    // 999 give the same result. Going through object is what lets an int be cast
                    // to the generic enum type.
                    return (TEnum)(object)100;
                }

                if (Enum.IsDefined(typeof(TEnum), eventNum))
                {
                    // Defined numbers are returned as the matching member.
                    return (TEnum)(object)eventNum;
                }
            }

            TEnum result;
            // Numeric strings under 100 that TEnum does not define also reach here. Enum.TryParse
            // accepts any integer string, so "7" comes back as an undefined value 7 instead of
            // throwing. ValidateEventType is where such numbers are rejected.
            if (Enum.TryParse(eventName, true, out result))
            {
                return result;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the type of the event from its string
        /// </summary>
        /// <param name="objektType"></param>
        /// <param name="event">The event whose type is required</param>
        /// <returns>An event</returns>
        public static object GetEventType(this EventObjektType objektType, string @event)
        {
            // Uses the same object-type mapping as ValidateEventType. The result is boxed, so
            // callers must cast it back to the specific event enum.
            switch (objektType)
            {
                case EventObjektType.Product:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.ProductEvent>(@event);
                case EventObjektType.WarehouseReceipt:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.WarehouseReceiptEvent>(@event);
                case EventObjektType.WarehouseOutlet:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.WarehouseOutletEvent>(@event);
                case EventObjektType.SupplierOrder:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.SupplierOrderEvent>(@event);
                case EventObjektType.IncomingInvoice:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.IncomingInvoiceEvent>(@event);
                case EventObjektType.Customer:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.CustomerEvent>(@event);
                case EventObjektType.Order:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.OrderEvent>(@event);
                case EventObjektType.DeliverySlip:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.DeliverySlipEvent>(@event);
                case EventObjektType.Invoice:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.InvoiceEvent>(@event);
                case EventObjektType.CreditNote:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.CreditNoteEvent>(@event);
                case EventObjektType.PickList:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.PickListEvent>(@event);
                case EventObjektType.Package:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.PackageEvent>(@event);
                case EventObjektType.Offer:
                    return TryParse<QuareZo.CrossEvent.Endpoint.Core.Enums.OfferEvent>(@event);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
