/*
 * Tests the EventObjektType extensions: ValidateEventType accepts an event given as a defined
 * number, as "250" (the manual number) or as a name, and rejects anything else, and GetEventType
 * turns the same inputs into a value of the event enum that belongs to the object type. Rejections
 * go through AssertRejected, which checks the exception by its type name where WebFaultException
 * loads and otherwise expects a TypeLoadException that names it, so one test body serves both
 * runtimes.
 */
namespace QuareZo.CrossEvent.Endpoint.Core.Tests
{
    using System;
    using System.Collections.Generic;

    using QuareZo.CrossEvent.Endpoint.Core.Enums;

    using Xunit;

    public class EventObjektTypeExtensionsTests
    {
        // Mono's System.ServiceModel.Web has no WebFaultException, so there the error report
        // cannot be loaded and surfaces as TypeLoadException instead of the exception it throws.
        private static readonly bool HasWebFault = Type.GetType(
            "System.ServiceModel.Web.WebFaultException`1, System.ServiceModel.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;

        /// <summary>
        /// exceptionType is the simple type name, so the generic WebFaultException is written
        /// "WebFaultException`1"; ThrowsAny accepts any exception type, and the exact kind is
        /// checked afterwards.
        /// </summary>
        private static void AssertRejected(string exceptionType, Action validate)
        {
            var exception = Assert.ThrowsAny<Exception>(validate);
            if (HasWebFault)
            {
                Assert.Equal(exceptionType, exception.GetType().Name);
            }
            else
            {
                // IsType demands exactly TypeLoadException here, and its message must name the
                // missing type.
                Assert.Contains("WebFaultException", Assert.IsType<TypeLoadException>(exception).Message);
            }
        }

        [Theory]
        [InlineData("4")]
        [InlineData("250")]
        [InlineData("created")]
        public void Validate_accepts_defined_numbers_manual_numbers_and_names(string @event)
        {
            // Record.Exception returns null when the call throws nothing, so a null result means
            // the event was accepted.
            Assert.Null(Record.Exception(() => EventObjektType.Order.ValidateEventType(@event, false)));
        }

        [Fact]
        public void Validate_rejects_undefined_numbers_and_unknown_names_by_caller_kind()
        {
            // The bool picks the rejection: with false, "8" (undefined for orders) gives
            // InvalidOperationException, and with true, an unknown name gives WebFaultException`1.
            AssertRejected("InvalidOperationException", () => EventObjektType.Order.ValidateEventType("8", false));
            AssertRejected("WebFaultException`1", () => EventObjektType.Order.ValidateEventType("Shipped", true));
            // An object type outside the enum (99) throws ArgumentOutOfRangeException even with
            // the event "1".
            Assert.Throws<ArgumentOutOfRangeException>(() => ((EventObjektType)99).ValidateEventType("1", false));
        }

        [Fact]
        public void Validate_checks_against_the_enum_of_the_object_type()
        {
            // Shipped exists only for delivery slips; 5 only for supplier orders.
            Assert.Null(Record.Exception(() => EventObjektType.DeliverySlip.ValidateEventType("shipped", false)));
            Assert.Null(Record.Exception(() => EventObjektType.SupplierOrder.ValidateEventType("5", false)));
            // The same inputs are rejected for other object types, so the check uses the event
            // enum of the object type it is called on.
            AssertRejected("InvalidOperationException", () => EventObjektType.Order.ValidateEventType("shipped", false));
            AssertRejected("InvalidOperationException", () => EventObjektType.Product.ValidateEventType("5", false));
        }

        [Fact]
        public void GetEventType_returns_the_event_enum_of_each_object_type()
        {
            // Every object type maps to its own enum type.
            var expected = new Dictionary<EventObjektType, Type>
            {
                [EventObjektType.Product] = typeof(ProductEvent),
                [EventObjektType.WarehouseOutlet] = typeof(WarehouseOutletEvent),
                [EventObjektType.SupplierOrder] = typeof(SupplierOrderEvent),
                [EventObjektType.IncomingInvoice] = typeof(IncomingInvoiceEvent),
                [EventObjektType.Customer] = typeof(CustomerEvent),
                [EventObjektType.Order] = typeof(OrderEvent),
                [EventObjektType.DeliverySlip] = typeof(DeliverySlipEvent),
                [EventObjektType.Invoice] = typeof(InvoiceEvent),
                [EventObjektType.CreditNote] = typeof(CreditNoteEvent),
                [EventObjektType.PickList] = typeof(PickListEvent),
                [EventObjektType.WarehouseReceipt] = typeof(WarehouseReceiptEvent),
                [EventObjektType.Offer] = typeof(OfferEvent),
                [EventObjektType.Package] = typeof(PackageEvent),
            };

            // The dictionary's keys are distinct, so an equal count means every object type has an
            // entry; a new member added to EventObjektType fails here until it is listed.
            Assert.Equal(Enum.GetValues(typeof(EventObjektType)).Length, expected.Count);
            foreach (var pair in expected)
            {
                // The event "1" is taken as valid for every type; IsType checks the exact enum
                // type of the boxed result.
                Assert.IsType(pair.Value, pair.Key.GetEventType("1"));
            }
        }

        [Fact]
        public void GetEventType_maps_numbers_names_and_manual_numbers()
        {
            // Numbers map by value, names without regard to case ("CANCELED" gives Canceled), and
            // "250" gives Manuel.
            Assert.Equal(OrderEvent.Changed, EventObjektType.Order.GetEventType("3"));
            Assert.Equal(OrderEvent.Canceled, EventObjektType.Order.GetEventType("CANCELED"));
            Assert.Equal(OrderEvent.Manuel, EventObjektType.Order.GetEventType("250"));
            // Unlike ValidateEventType, an unknown name here throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => EventObjektType.Order.GetEventType("nonsense"));
        }
    }
}
