/*
 * Keeps a supplier product's price tiers in line with a given set, sets a product's measure and
 * base-price fields, and finds or creates units by name. UpdateSupplierProductPrices matches
 * stored tiers to incoming ones by threshold. It updates the matches, deletes stored tiers that
 * have no match and inserts the rest, all in one retried save. UpdateMeasureUnit may create and
 * save a hidden unit. Its changes to the product entity are only tracked by the context and are
 * not saved in this method. EnsureSalesUnit does the same find-or-create synchronously for visible
 * units.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using static Torlenex.Utils.Extensions;
using Catel;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using Torlenex.JTLWawi.Modell.V100000;

    internal partial class ProductService :
        EfBaseProductService<JtlWawiDbContext, ProductService>, 
        IProductServiceV1, IProductServiceAsync, ISupplierProductServiceAsync
    {

    }

    #region SupplierProduct

    internal partial class ProductService
    {
        /// <summary>
        /// Every element of prices must carry supplierProductId; this is checked before the
        /// database is queried.
        /// </summary>
        public async Task UpdateSupplierProductPrices(int supplierProductId, ILieferantArtikelPreis[] prices, CancellationToken cancellationToken = default(CancellationToken))
        {
            CheckDisposed();

            foreach (var p in prices)
            {
                // A single price for another supplier product aborts the whole call, so nothing is
                // changed.
                if(p.LiefArtikelId != supplierProductId)
                    throw new ArgumentException("Die Auflistung mit Preisen enthalten Preise von anderen LieferArtikeln", nameof(prices));
            }

            // Working copy of the incoming prices; matched entries are removed, so whatever
            // remains is inserted as new tiers.
            var existingPrices = prices.ToList();
            var deleteList = new List<SupplierProductPrice>();

            var supplierPrices = await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == supplierProductId).ToListAsync(cancellationToken);
            foreach (var price in supplierPrices)
            {
                
                // Tiers match on the threshold rounded to two decimals, e.g. stored Ab 10.004 and
                // incoming 10.001 both round to 10.00 and count as one tier. If two incoming
                // prices round alike, only the first is matched and the second stays in
                // existingPrices.
                var newPrice = prices.FirstOrDefault(x => Math.Round(x.Ab, 2) == Math.Round(price.Ab, 2));
                if (newPrice == null)
                {
                    deleteList.Add(price);
                    continue;
                }

                price.PreisNetto = newPrice.PreisNetto;
                // Writes the stored id back onto the caller's object, so the caller's array shows
                // which entries matched existing tiers.
                newPrice.LiefArtikelPreisId = price.LiefArtikelPreisId;
                existingPrices.Remove(newPrice);
            }

            // Stored tiers whose threshold is not among the incoming prices are removed.
            if(deleteList.Any())
                Context.SupplierProductPrices.RemoveRange(deleteList);

            if(existingPrices.Any())
                Context.SupplierProductPrices.AddRange(existingPrices.Select(x =>
                {
                    return new SupplierProductPrice()
                    {
                        LiefArtikelId = supplierProductId, Ab = x.Ab, PreisNetto = x.PreisNetto
                    };
                }));

            // Deletes, price updates and inserts are written together in one SaveChanges, run
            // through the retry wrapper.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync(cancellationToken));
        }
    }

    #endregion

    #region measure units

    internal partial class ProductService
    {
        /// <summary>
        /// product must be the Product entity type, or Argument.IsOfType throws. massUnitId must
        /// match exactly one measure unit, or SingleAsync throws.
        /// </summary>
        public async Task UpdateMeasureUnit(IArtikel100000 product, int massUnitId, decimal quantity, int? baseQuantityUnit, bool showBaseQuantiy, CancellationToken cancellationToken = default(CancellationToken))
        {
            Argument.IsOfType(() => product, typeof(Product));

            var productEntity = (Product) product;
            var measureUnit = await Context.MeasureUnits.SingleAsync(x => x.MassEinheitId == massUnitId, cancellationToken);

            // base quantity unit
            if (baseQuantityUnit == null)
            {
                // The unit name falls back to DisplayCode when Code is null or empty.
                var unitName = string.IsNullOrEmpty(measureUnit.Code)
                    ? measureUnit.DisplayCode
                    : measureUnit.Code;
                // Only hidden units are searched; the first unit whose language row carries
                // unitName is taken.
                var unit = await Context.Units.Join(Context.UnitLanguages, t => t.EinheitId, k => k.EinheitId, (t, k) => new { t, k }).Where(x => x.t.IstUnsichtbar && x.k.Name == unitName).Select(x => x.t).FirstOrDefaultAsync(cancellationToken);
                if (unit == null)
                {
                    unit = Context.Units.Add(Context.Units.Create());
                    var unitLanguage = Context.UnitLanguages.Add(Context.UnitLanguages.Create());
                    unit.IstUnsichtbar = true;
                    unitLanguage.Unit = unit;
                    unitLanguage.SprachId = GetDefaultSpracheUsedId();
                    unitLanguage.Name = unitName;
                    // Saved at once so the new unit is stored before its EinheitId is read below.
                    await Context.SaveChangesAsync(cancellationToken);
                }

                baseQuantityUnit = unit.EinheitId;
            }

            productEntity.MassMenge = quantity;
            productEntity.MassEinheitId = massUnitId;

            // The base-price quantity is always 1, whatever the measure quantity.
            productEntity.GrundpreisMenge = 1;
            productEntity.HasGrundpreis = showBaseQuantiy;

            // When shown, the base-price value and unit copy the measure, e.g. quantity 0.5 with
            // unit id 3 gives GrundpreisWert 0.5 and GrundpreisEinheitId 3. VpeEinheitId takes the
            // given or resolved base quantity unit.
            if (showBaseQuantiy)
            {
                productEntity.GrundpreisWert = quantity;
                productEntity.GrundpreisEinheitId = massUnitId;
                productEntity.VpeEinheitId = baseQuantityUnit.Value;
            }
            else
            {
                // When not shown, all three base-price fields are cleared.
                productEntity.GrundpreisWert = decimal.Zero;
                productEntity.GrundpreisEinheitId = default(int?);
                productEntity.VpeEinheitId = default(int?);
            }
        }

        /// <summary>
        /// The id of the visible unit that carries this name; a missing unit is created with the name in the
        /// default language and saved, as UpdateMeasureUnit creates its hidden units.
        /// </summary>
        public override int EnsureSalesUnit(string salesUnit)
        {
            CheckDisposed();
            // Only visible units are searched; if several share the name, the first match is
            // returned.
            var unit = Context.Units.Join(Context.UnitLanguages, t => t.EinheitId, k => k.EinheitId, (t, k) => new { t, k }).Where(x => !x.t.IstUnsichtbar && x.k.Name == salesUnit).Select(x => x.t).FirstOrDefault();
            if (unit == null)
            {
                unit = Context.Units.Add(Context.Units.Create());
                var unitLanguage = Context.UnitLanguages.Add(Context.UnitLanguages.Create());
                unitLanguage.Unit = unit;
                unitLanguage.SprachId = GetDefaultSpracheUsedId();
                unitLanguage.Name = salesUnit;
                // Unlike the async path, this save is retried through the synchronous wrapper.
                ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            }

            return unit.EinheitId;
        }
    }

    #endregion
}
