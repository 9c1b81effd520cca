/*
 * Reads stock-receipt records from the database context for one product and reports stock that
 * still has a positive current quantity. One method lists the distinct lot numbers across all
 * warehouse places. The other three methods limit the query to one warehouse place and sum
 * quantities by best-before date, by lot, or by both. Each method runs its own grouped query,
 * loads the groups into memory and sums them there, so the methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Entity;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using static Torlenex.Utils.Extensions;
using EntityState = System.Data.Entity.EntityState;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
  partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService
    , JTLWawi.Features.IWareHouseManagementRearrangementService
    , JTLWawi.Features.IWareHouseManagementAsyncService
  {
    /// <summary>
    /// Unlike the per-place methods, this one spans every warehouse place. Records with a null or
    /// empty lot number are skipped. If nothing matches, the result is an empty collection, and no
    /// order is imposed on it.
    /// </summary>
    async Task<IReadOnlyCollection<string>> JTLWawi.Features.IWareHouseManagementAsyncService.GetLotsAsync(int productId, CancellationToken cancellationToken)
    {
      return Array.AsReadOnly(await this.Context.WarehouseIncommings
         .Where(t => t.ArtikelId == productId && t.AnzahlAktuell > 0 && !string.IsNullOrEmpty(t.ChargenNr))
         .Select(t => t.ChargenNr)
         .Distinct()
         .ToArrayAsync(cancellationToken)
         .ConfigureAwait(false));
    }

    public async Task<IReadOnlyDictionary<DateTime, decimal>> GetQuantatisMhdAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken)
    {
      // Groups on the full stored DateTime value, so two dates on the same day with different
      // times become separate keys. For example, two records with the same date and quantities 3
      // and 2 give one entry of 5.
      return new ReadOnlyDictionary<DateTime, decimal>((
          await Context.WarehouseIncommings.Where(t => t.WarenLagerPlatzId == warehousePlaceId)
          .Where(t => t.ArtikelId == productId)
          .Where(t => t.AnzahlAktuell > 0)
          .Where(t => t.Mhd.HasValue)
          .GroupBy(t => t.Mhd.Value)
          .Select(grp => grp)
          .ToArrayAsync(cancellationToken)
          .ConfigureAwait(false))
        .ToDictionary(t => t.Key, x => x.Sum(k => k.AnzahlAktuell)));
    }

    public async Task<IReadOnlyDictionary<Tuple<string,DateTime>, decimal>> GetQuantatisMhdAndLotAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken)
    {
      // Only records that have both a best-before date and a non-empty lot are counted. The key
      // puts the lot first and the date second, which is the reverse of the grouping order.
      // Because Tuple compares by value, callers can look up an entry by building a new Tuple.
      return new ReadOnlyDictionary<Tuple<string, DateTime>, decimal>((
          await Context.WarehouseIncommings.Where(t => t.WarenLagerPlatzId == warehousePlaceId)
          .Where(t => t.ArtikelId == productId)
          .Where(t => t.AnzahlAktuell > 0)
          .Where(t => t.Mhd.HasValue)
          .Where(t=>!String.IsNullOrEmpty(t.ChargenNr))
          .GroupBy(t=> new { Mhd = t.Mhd.Value, t.ChargenNr})
          .Select(grp => grp)
          .ToArrayAsync(cancellationToken)
          .ConfigureAwait(false))
        .ToDictionary(t => new Tuple<string,DateTime>(t.Key.ChargenNr, t.Key.Mhd), x => x.Sum(k => k.AnzahlAktuell)));
    }

    public async Task<IReadOnlyDictionary<string, decimal>> GetQuantatisPerLotAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken)
    {
      // Sums per lot whatever the best-before date is, so one lot with several dates becomes a
      // single total.
      return new ReadOnlyDictionary<string, decimal>((
          await Context.WarehouseIncommings.Where(t => t.WarenLagerPlatzId == warehousePlaceId)
          .Where(t => t.ArtikelId == productId)
          .Where(t => t.AnzahlAktuell > 0)
          .Where(t => !string.IsNullOrEmpty(t.ChargenNr))
          .GroupBy(t => t.ChargenNr)
          .Select(grp => grp)
          .ToArrayAsync(cancellationToken)
          .ConfigureAwait(false))
        .ToDictionary(t => t.Key, x => x.Sum(k => k.AnzahlAktuell)));
    }
  }
}
