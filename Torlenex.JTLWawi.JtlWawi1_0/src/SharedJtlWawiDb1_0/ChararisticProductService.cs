namespace SharedJtlWawiDb1_0
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Torlenex;
    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;

    #endregion

    /// <summary>
    /// The chararistic product service.
    /// </summary>
    internal class ChararisticProductService
        : EfBaseChararisticProductService<JtlWawiDbContext, ChararisticProductService>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ChararisticProductService" /> class.
        /// </summary>
        /// <param name="oldctx">
        /// The oldctx.
        /// </param>
        protected ChararisticProductService(JtlWawiDbContext oldctx)
            : base(oldctx)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ChararisticProductService" /> class.
        /// </summary>
        /// <param name="databaseConnection">
        /// The database connection.
        /// </param>
        protected ChararisticProductService(IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ChararisticProductService" /> class.
        /// </summary>
        /// <param name="connString">
        /// The conn string.
        /// </param>
        protected ChararisticProductService(string connString)
            : base(connString)
        {
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Adds the chararistic to product.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="chararisticValueId">
        /// The chararistic value id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> wait for that to finish.
        /// </returns>
        public override async Task AddChararisticToProduct(
            int productId,
            int chararisticValueId,
            CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // The lookup joins the value to its characteristic so the relation row can carry the
            // characteristic id; SingleOrDefaultAsync throws if the join yields more than one row
            // for this value id.
            var chararistic = await (from t in this.Context.CharacteristicValues
                                     join k in this.Context.Characteristics on t.MerkmalId equals k.MerkmalId
                                     where t.MerkmalWertId == chararisticValueId
                                     select k).SingleOrDefaultAsync(cancellationToken);

            // Nothing is written when the value id is unknown or no article with this id exists;
            // the call then completes silently instead of failing.
            if (chararistic != null && await this.Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
            {
                var relation = this.Context.ProductCharacteristics.Create();
                relation.ArtikelId = productId;
                relation.MerkmalWertId = chararisticValueId;
                // The characteristic id is taken from the value's own characteristic, so the
                // stored pair always matches the value's parent.
                relation.MerkmalId = chararistic.MerkmalId;
                this.Context.ProductCharacteristics.Add(relation);
                // The relation is only persisted here; it stays tracked in the context until this
                // save succeeds, and a failed save leaves it pending for the next SaveChanges.
                await this.ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync(cancellationToken));
            }
        }

        /// <summary>
        /// Adds the chararistic to product.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="chararisticName">
        /// Name of the merkmal.
        /// </param>
        /// <param name="chararisticValueName">
        /// Name of the value.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <param name="languageId">
        /// The language id.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> wait for that to finish.
        /// </returns>
        public override async Task AddChararisticToProduct(
            int productId,
            string chararisticName,
            string chararisticValueName,
            CancellationToken cancellationToken,
            int? languageId = null)
        {
            this.CheckDisposed();
            // Without a language the default language is used, so the same names can resolve
            // differently once the default changes.
            if (!languageId.HasValue)
            {
                languageId = this.GetDefaultLanguage();
            }

            // Names are matched only in the resolved language; a characteristic with that name in
            // another language is not found, and two characteristics sharing the name in this
            // language make SingleOrDefaultAsync throw.
            var chararistic = await (from t in this.Context.Characteristics
                                     join k in this.Context.CharacteristicLanguages on
                                     new
                                         {
                                             MerkmalId = t.MerkmalId,
                                             SprachId = languageId.Value
                                         } equals new { k.MerkmalId, k.SprachId }
                                     where k.Name == chararisticName
                                     select t).SingleOrDefaultAsync(cancellationToken);
            // The value is looked up by its localized text within the characteristic found above.
            var chararisticValue = chararistic == null ? null : await (from t in this.Context.CharacteristicValues
                                          join k in this.Context.CharacteristicValueLanguages on
                                          new
                                              {
                                                  MerkmalWertId = t.MerkmalWertId,
                                                  SprachId = languageId.Value
                                              } equals new { k.MerkmalWertId, k.SprachId }
                                          where k.Wert == chararisticValueName && t.MerkmalId == chararistic.MerkmalId
                                          select t).SingleOrDefaultAsync(cancellationToken);
            // Unlike the id-based overload, the article id is not checked against the products
            // table before the relation is added.
            if (chararistic != null && chararisticValue != null)
            {
                var relation = this.Context.ProductCharacteristics.Create();
                relation.ArtikelId = productId;
                relation.MerkmalId = chararistic.MerkmalId;
                relation.MerkmalWertId = chararisticValue.MerkmalWertId;
                this.Context.ProductCharacteristics.Add(relation);
                // Adding a pair that is already assigned inserts another relation row; whether
                // that fails depends on the database keys.
                await this.ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync(cancellationToken));
            }
        }

        /// <summary>
        /// Clears the chararistic's from a product
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> wait for that to finish.
        /// </returns>
        public override async Task ClearChararisticsFromProduct(int productId, CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // Rows are loaded before removal because Entity Framework 6 deletes only tracked
            // entities; an article with no assignments saves with nothing to delete.
            var data = await
                           this.Context.ProductCharacteristics.Where(x => x.ArtikelId == productId)
                               .ToArrayAsync(cancellationToken);
            this.Context.ProductCharacteristics.RemoveRange(data);
            await this.ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync(cancellationToken));
        }

        /// <summary>
        /// Clears the chararistic from product.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="chararisticId">
        /// The chararistic id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> wait for that to finish.
        /// </returns>
        public override async Task ClearChararisticsFromProduct(
            int productId,
            int chararisticId,
            CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // Removes every value of one characteristic from the article, not just a single value.
            var data =
                await
                this.Context.ProductCharacteristics.Where(x => x.ArtikelId == productId && x.MerkmalId == chararisticId)
                    .ToArrayAsync(cancellationToken);
            this.Context.ProductCharacteristics.RemoveRange(data);
            await this.ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync(cancellationToken));
        }

        /// <summary>
        /// Gets the char pairs.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <param name="languageId">
        /// The language id.
        /// </param>
        /// <returns>
        /// The list.
        /// </returns>
        public override async Task<IEnumerable<KeyValuePair<string, string>>> GetChararisticPairs(
            int productId,
            CancellationToken cancellationToken,
            int? languageId = null)
        {
            IEnumerable<KeyValuePair<string, string>> walk;
            // The language defaulting and the name/value join happen inside GetChararistic.
            var data = await this.GetChararistic(productId, cancellationToken, languageId);
            // Select is deferred, so the pairs are projected each time the result is enumerated;
            // keys are not unique when a characteristic carries several values.
            walk = data.Select(x => new KeyValuePair<string, string>(x.Name, x.Wert));
            return walk;
        }

        /// <summary>
        /// Gets the chararistics.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        public override async Task<IEnumerable<IMerkmalWert>> GetChararistics(
            int productId,
            CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // Returns the value entities only, without their localized texts; an article without
            // assignments yields an empty array.
            var walkr = await (from t in this.Context.ProductCharacteristics
                              join k in this.Context.CharacteristicValues on
                              t.MerkmalWertId equals k.MerkmalWertId
                              where t.ArtikelId == productId
                              select k).ToArrayAsync(cancellationToken);
            return walkr;
        }

        /// <summary>
        /// Name of each characteristic of the product with the text of its value, both in the
        /// given language (the default language when none is given).
        /// </summary>
        private async Task<IEnumerable<ChararisticNameValue>> GetChararistic(
            int productId,
            CancellationToken cancellationToken,
            int? languageId)
        {
            this.CheckDisposed();
            if (!languageId.HasValue)
            {
                languageId = this.GetDefaultLanguage();
            }

            var sprachId = languageId.Value;
            return await (from t in this.Context.ProductCharacteristics
                          join v in this.Context.CharacteristicValues on t.MerkmalWertId equals v.MerkmalWertId
                          join w in this.Context.CharacteristicValueLanguages on
                          new { v.MerkmalWertId, SprachId = sprachId } equals new { w.MerkmalWertId, w.SprachId }
                          join k in this.Context.CharacteristicLanguages on
                          new { v.MerkmalId, SprachId = sprachId } equals new { MerkmalId = (int?)k.MerkmalId, k.SprachId }
                          where t.ArtikelId == productId
                          select new ChararisticNameValue { Name = k.Name, Wert = w.Wert }).ToArrayAsync(cancellationToken);
        }

        /// <summary>
        /// A characteristic name with the text of one of its values.
        /// </summary>
        private class ChararisticNameValue
        {
            public string Name { get; set; }

            public string Wert { get; set; }
        }

        /// <summary>
        /// Removes the chararistic from product.
        /// </summary>
        /// <param name="productId">
        /// The product id.
        /// </param>
        /// <param name="chararisticValueId">
        /// The chararistic value id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> wait for that to finish.
        /// </returns>
        public override async Task RemoveChararisticFromProduct(
            int productId,
            int chararisticValueId,
            CancellationToken cancellationToken)
        {
            this.CheckDisposed();
            // Only the first matching relation is removed, so duplicate rows for the same value
            // leave the others in place.
            var rel =
                await
                this.Context.ProductCharacteristics.FirstOrDefaultAsync(
                    x => x.ArtikelId == productId && x.MerkmalWertId == chararisticValueId,
                    cancellationToken);
            // A missing assignment is not an error and nothing is saved.
            if (rel == null)
            {
                return;
            }

            this.Context.ProductCharacteristics.Remove(rel);
            await this.ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync(cancellationToken));
        }

        #endregion
    }
}
