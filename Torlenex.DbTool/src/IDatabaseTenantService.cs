/*
 * Describes an application's master database, the table and entity type that hold its tenants, and
 * the list of tenants.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.DbTool
{
    public interface IDatabaseTenantService
    {
        string ApplicationName { get; }
        string MasterDatabase { get; }
        string TenantTable { get; }
        Type TenantEntityType { get; }
        IEnumerable<ITenant> Tenants { get; }
    }
}
