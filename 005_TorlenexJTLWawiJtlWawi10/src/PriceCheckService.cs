/*
 * Declares an internal class in the JtlWawi1_0 namespace whose only member is a public
 * parameterless constructor with an empty body, so creating an instance sets up no state. It holds
 * no fields, properties or methods, and the other code in this document neither references nor
 * constructs it. Its using directives bring in the entity, storage, settings, pricing, catalog,
 * report and Entity Framework namespaces that the other services share.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.Settings;
using Torlenex.JTLWawi.Modell.Price;
using Torlenex.JTLWawi.Core.Model;
using Torlenex.JTLWawi.Core.Exceptions;
using Torlenex.JTLWawi.Modell.Pickups;
using Torlenex.JTLWawi.Modell.Orders;
using DelegateDecompiler.EntityFramework;
using AutoMapper;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Utility;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Modell.Catalog;
using Torlenex.JTLWawi.Catalog;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.Upload;
using Torlenex.JTLWawi.Support;
using Torlenex.Utils.CommonReport.Service;
using Torlenex.Utils.CommonReport.Service.Data;
using Torlenex.Utils.CommonReport.Models;
using Torlenex.Utils.CommonReport.Catel.Models;
using Torlenex.JTLWawi.Exception;
using System.Data.Entity;
using Torlenex.JTLWawi.Modell.WorkTasks;
using EntityFramework.BulkInsert.Extensions;
using DelegateDecompiler;
using EntityFramework.Extensions;
using Torlenex.JTLWawi.Modell.Misc;
using StorageReplenishmentProcessStatus = Torlenex.JTLWawi.JtlWawi1_0.Entities.StorageReplenishmentProcessStatus;
using StoragePickProcessStatus = Torlenex.JTLWawi.JtlWawi1_0.Entities.StoragePickProcessStatus;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class PriceCheckService 
    {
        public PriceCheckService()
        {
        }
    }
}
