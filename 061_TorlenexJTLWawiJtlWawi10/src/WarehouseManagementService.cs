using Catel.Data;
using System;
using System.Data.Entity;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
    {
    }
}
