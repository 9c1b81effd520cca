using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AutoMapper;
using Catel;
using Catel.Collections;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
  internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductQueryableService, ISupplierProductServiceAsync
  {
    #region IProductService Members
    /// <summary>
    /// Joins products to manufacturers on HerstellerId and matches the manufacturer name exactly.
    /// Without an ordering, FirstOrDefault returns an arbitrary active match, or null if none
    /// exists.
    /// </summary>
    public override IArtikel GetArtikelByHan(string hersteller, string han)
    {
      CheckDisposed();
      var context = Context;
      return context.Products
                    .AsNoTracking()
                    .Decompile()
                    .Join(context.Manufactors
                       .Decompile(),
                          (a => a.HerstellerId),
                          (h => h.HerstellerId),
                          ((a, h) => new {a, h}))
                    .Where(h => h.a.HAN == han)
                    .Where(h => h.h.Name == hersteller)
                    .Where(h => h.a.Aktiv)
                    .Select(h => h.a)
                    .FirstOrDefault();
    }
    /// <summary>
    /// Filters on the product's own HerstellerId, so no join is needed; an unknown manufacturer id
    /// simply returns null.
    /// </summary>
    public override IArtikel GetArtikelByHan(int herstellerId, string han)
    {
      CheckDisposed();
      return Context.Products
                    .AsNoTracking().Decompile()
                    .Where(a => a.HAN == han)
                    .Where(a => a.HerstellerId == herstellerId)
                    .Where(a => a.Aktiv)
                    .FirstOrDefault();
    }
    /// <summary>
    /// Products are grouped by Artikelnummer, so several supplier numbers that point to the same
    /// article count only once. For example, two LANs both linked to A100 form one group and return
    /// A100, but links to A100 and B200 form two groups and throw. An empty sequence matches
    /// nothing and returns null.
    /// </summary>
    public override IArtikel GetArtikelByLan(IEnumerable<string> enumerable)
    {
      CheckDisposed();

      var artikels = Context.Products
                            .AsNoTracking().Decompile()
                            .Join(
                                  Context.SupplierProducts.Decompile(),
                                  (artikel => artikel.ArtikelId),
                                  (la => la.ArtikelId),
                                  ((artikel, la) => new
                                                    {
                                                      artikel,
                                                      la
                                                    }))
                            .Where(a => a.artikel.Aktiv && enumerable.Contains(a.la.LiefArtNr))
                            .GroupBy(a => a.artikel.Artikelnummer,
                                     a => a.artikel)
                            .Select(grp => grp);

      // Count runs the grouped query, and the single-group case queries again to take that group's
      // first product.
      switch (artikels.Count())
      {
        case 1:
          return artikels.First().First();
        case 0:
          return null;
        default:
          throw new DifferentArticlesByLieferArtikelException();
      }
    }

    public override IArtikel GetArtikelByLan(string lieferant, string lan)
    {
      CheckDisposed();
      Argument.IsNotNullOrWhitespace(() => lieferant);
      Argument.IsNotNullOrWhitespace(() => lan);

      // Three case-insensitive lookups run in turn: company name, customer number at supplier,
      // then supplier number. A lookup only counts if it finds exactly one supplier, and an
      // earlier hit wins. For example, if Firma matches two suppliers but LieferantNummer matches
      // one, that one is used.
      var suppliers = Context.Suppliers.Decompile().Where(t => t.Firma != null && t.Firma.ToLower() == lieferant.ToLower());
      Supplier supplier = null;
      if (suppliers.Count() == 1)
      {
        supplier = suppliers.Single();
      }
      suppliers = Context.Suppliers.Decompile().Where(t => t.CustomerNumberAtSupplier != null && t.CustomerNumberAtSupplier.ToLower() == lieferant.ToLower());
      if (suppliers.Count() == 1 && supplier == null)
      {
        supplier = suppliers.Single();
      }
      suppliers = Context.Suppliers.Decompile().Where(t => t.LieferantNummer != null && t.LieferantNummer.ToLower() == lieferant.ToLower());
      if (suppliers.Count() == 1 && supplier == null)
      {
        supplier = suppliers.Single();
      }
      if (supplier != null)
      {
        return this.GetArtikelByLan(supplier.LieferantId, lan);
      }
      // Reached when none of the three lookups produced exactly one supplier.
      throw new UnkownSupplierException(string.Format(CultureInfo.CurrentCulture,"Mit der Nummer '{0}' konnte kein Eindeutiger Lieferant gefunden werden",lieferant));
    }
    public override IArtikel GetArtikelByLan(int lieferantId, string lan)
    {
      CheckDisposed();
      Argument.IsNotNullOrWhitespace(() => lan);
      // An unknown supplier id throws, which distinguishes a missing supplier from a missing
      // article (null).
      if (!Context.Suppliers.Any(t => t.LieferantId == lieferantId))
      {
        throw new UnkownSupplierException();
      }

      // Only links belonging to the given supplier count, and the first active linked product is
      // returned.
      return Context.Products
                    .AsNoTracking()
                    .Decompile()
                    .Join(
                          Context.SupplierProducts.Decompile(),
                          (a => a.ArtikelId),
                          (la => la.ArtikelId),
                          ((a, la) => new
                                      {
                                        a,
                                        la
                                      }))
                    .Where(h => h.a.Aktiv)
                    .Where(h => h.la.LiefArtNr == lan)
                    .Where(h=>h.la.LieferantId ==lieferantId)
                    .Select(h => h.a)
                    .FirstOrDefault();
    }

    #endregion
  }
}
