/*
 * Turns workflow triggers and shipment reports into request objects and hands each one to an
 * IConnectorService under a fixed operation name. Most workflow kinds come as a pair of overloads.
 * One names the database by profile name, and the other passes data source, user and password
 * inside a ProfileData. Customers only have the second form. Every method first rejects a null
 * service, then fills tenant, target version, user, event and object id, and sends the request
 * with ProcessPutJson. Shipment instead checks and converts a list of shipment details and sends
 * it with ProcessPostJson.
 */
using System;
using System.Linq;

using Torlenex.JTLWawi.Services;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.JTLWawi.Connector
{
    /// <summary>
    /// The class holds no fields, so calls share nothing except the service passed in, and each
    /// call builds a fresh request object.
    /// </summary>
    public static class ConnectorWorkflowExtensions
    {
        public static void WorkflowOrder(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, OrderWorkflowEvent @event)
        {
            // An extension method can be called on a null reference, so this explicit check turns
            // a call on null into ArgumentNullException before any request is built. Every method
            // in the class opens with the same guard.
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            // Only these six properties are set here; any other property of the request keeps
            // whatever its constructor gives it.
            var operation = new OrderWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            // The operation name is a literal, independent of the C# method name. Both
            // WorkflowOrder overloads send the same name and differ only in how the request
            // identifies the database.
            service.ProcessPutJson("WorkflowOrder", operation);
        }

        /// <summary>
        /// Explicit-credentials form: data source, user name and password are packed into a new
        /// ProfileData, and ProfileName is not assigned. Otherwise it is identical to the
        /// profile-name overload.
        /// </summary>
        public static void WorkflowOrder(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, OrderWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new OrderWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowOrder", operation);
        }

        /// <summary>
        /// Supplier-order trigger: same shape as the order pair, but it builds a
        /// SupplierOrderWorkflowRequest carrying a SupplierOrderWorkflowEvent and sends it as
        /// WorkflowSupplierOrder.
        /// </summary>
        public static void WorkflowSupplierOrder(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, SupplierOrderWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new SupplierOrderWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowSupplierOrder", operation);
        }

        /// <summary>
        /// Explicit-credentials counterpart of the supplier-order trigger, sent under the same
        /// operation name.
        /// </summary>
        public static void WorkflowSupplierOrder(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, SupplierOrderWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new SupplierOrderWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowSupplierOrder", operation);
        }

        /// <summary>
        /// Product trigger: the parameter is still called orderId, but it simply holds the id sent
        /// as ObjectId, paired with an ArticleWorkflowEvent in a ProductWorkflowRequest.
        /// </summary>
        public static void WorkflowProduct(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, ArticleWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new ProductWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowProduct", operation);
        }

        /// <summary>
        /// Credentials variant for products. Its initializer lists the properties in a different
        /// order, which does not change which value lands in which property.
        /// </summary>
        public static void WorkflowProduct(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, ArticleWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new ProductWorkflowRequest
            {
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
            };

            service.ProcessPutJson("WorkflowProduct", operation);
        }


        /// <summary>
        /// Picklist trigger with a profile name: it builds a PicklistWorkflowRequest with a
        /// PicklistWorkflowEvent and sends it as WorkflowPicklist.
        /// </summary>
        public static void WorkflowPicklist(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, PicklistWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new PicklistWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowPicklist", operation);
        }

        /// <summary>
        /// Picklist trigger with explicit database credentials, sent under the same operation name.
        /// </summary>
        public static void WorkflowPicklist(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, PicklistWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new PicklistWorkflowRequest
            {
                ProfileData = { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowPicklist", operation);
        }


        /// <summary>
        /// Payment-reminder trigger with a profile name: it builds a PaymentReminderWorkflowRequest
        /// with a PaymentReminderWorkflowEvent and sends it as WorkflowPaymentReminder.
        /// </summary>
        public static void WorkflowPaymentReminder(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, PaymentReminderWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new PaymentReminderWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowPaymentReminder", operation);
        }

        /// <summary>
        /// Payment-reminder trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowPaymentReminder(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, PaymentReminderWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new PaymentReminderWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                Event = @event,
                ObjectId = orderId,
                TargetVersion = wawiVersion,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowPaymentReminder", operation);
        }


        /// <summary>
        /// Outgoing-stock trigger with a profile name: it builds an OutgoingStockWorkflowRequest
        /// whose Event is a WarehouseOutputWorkflowEvent and sends it as WorkflowOutgoingStock.
        /// </summary>
        public static void WorkflowOutgoingStock(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, WarehouseOutputWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new OutgoingStockWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowOutgoingStock", operation);
        }

        /// <summary>
        /// Outgoing-stock trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowOutgoingStock(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, WarehouseOutputWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new OutgoingStockWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowOutgoingStock", operation);
        }

        /// <summary>
        /// Invoice trigger with a profile name: it builds an InvoiceWorkflowRequest with an
        /// InvoiceWorkflowEvent and sends it as WorkflowInvoice.
        /// </summary>
        public static void WorkflowInvoice(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, InvoiceWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new InvoiceWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowInvoice", operation);
        }

        /// <summary>
        /// Invoice trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowInvoice(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, InvoiceWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new InvoiceWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowInvoice", operation);
        }

        /// <summary>
        /// Incoming-stock trigger with a profile name: it builds an IncommingStockWorkflowRequest
        /// whose Event is a WarehouseReceiptWorkflowEvent and sends it as WorkflowIncommingStock.
        /// </summary>
        public static void WorkflowIncommingStock(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, WarehouseReceiptWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new IncommingStockWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowIncommingStock", operation);
        }

        /// <summary>
        /// Incoming-stock trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowIncommingStock(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, WarehouseReceiptWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new IncommingStockWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowIncommingStock", operation);
        }

        /// <summary>
        /// Incoming-invoice trigger with a profile name: it builds an
        /// IncommingInvoiceWorkflowRequest with an IncomingInvoiceWorkflowEvent and sends it as
        /// WorkflowIncommingInvoice.
        /// </summary>
        public static void WorkflowIncommingInvoice(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, IncomingInvoiceWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new IncommingInvoiceWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowIncommingInvoice", operation);
        }

        /// <summary>
        /// Incoming-invoice trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowIncommingInvoice(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, IncomingInvoiceWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new IncommingInvoiceWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                Event = @event,
                TargetVersion = wawiVersion,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowIncommingInvoice", operation);
        }

        /// <summary>
        /// Delivery-slip trigger with a profile name: it builds a DeliverySlipWorkflowRequest with
        /// a DeliverySlipWorkflowEvent and sends it as WorkflowDeliverySlip.
        /// </summary>
        public static void WorkflowDeliverySlip(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, DeliverySlipWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new DeliverySlipWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowDeliverySlip", operation);
        }

        /// <summary>
        /// Delivery-slip trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowDeliverySlip(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, DeliverySlipWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new DeliverySlipWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowDeliverySlip", operation);
        }

        /// <summary>
        /// Credit-note trigger with a profile name: it builds a CreditNoteWorkflowRequest with a
        /// CreditNoteWorkflowEvent and sends it as WorkflowCreditNote.
        /// </summary>
        public static void WorkflowCreditNote(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, string tenant, int userId, Int32 orderId, CreditNoteWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new CreditNoteWorkflowRequest
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowCreditNote", operation);
        }


        /// <summary>
        /// Credit-note trigger with explicit database credentials in a new ProfileData.
        /// </summary>
        public static void WorkflowCreditNote(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 orderId, CreditNoteWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new CreditNoteWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                TargetVersion = wawiVersion,
                Tenant = tenant,
                Event = @event,
                ObjectId = orderId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowCreditNote", operation);
        }

        /// <summary>
        /// The customer trigger exists only in the explicit-credentials form; there is no
        /// profile-name overload. customerId becomes ObjectId, just as the order-style ids do in
        /// the other triggers.
        /// </summary>
        public static void WorkflowCustomer(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, Int32 customerId, CustomerWorkflowEvent @event)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            var operation = new CustomerWorkflowRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                Event = @event,
                ObjectId = customerId,
                UserId = userId,
            };
            service.ProcessPutJson("WorkflowCustomer", operation);
        }

        /// <summary>
        /// Reports shipment details for one or more objects in a single request. Unlike the
        /// triggers, it takes no event and no single object id; the ids travel inside each item
        /// instead.
        /// </summary>
        public static void Shipment(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser, string dbPassword, string tenant, int userId, ShipmentInformation[] informations)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            // Null and empty input both raise the same ArgumentException naming informations, not
            // ArgumentNullException. The null test must stay first, because the short-circuiting
            // || keeps Any() from running on null.
            if (informations == null || !informations.Any())
            {
                throw new ArgumentException("Es müssen Versandinformationen übergeben werden.", nameof(informations));
            }

            // Each ShipmentInformation is copied by position into a ShipmentData of Id, Date,
            // TrackingId and Comment, keeping input order. For example, two items with ids 5 and 9
            // give a Data array of length 2 holding 5 then 9. ToArray runs the mapping once,
            // before sending.
            var operation = new ShipmentRequest
            {
                ProfileData = new ProfileData { DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                UserId = userId,
                Data = informations.Select(x => new ShipmentData(x.Id, x.Date, x.TrackingId, x.Comment)).ToArray(),
            };
            // Shipment is the only call here sent with ProcessPostJson rather than ProcessPutJson,
            // under the operation name Shipment.
            service.ProcessPostJson("Shipment", operation);
        }
    }
}
