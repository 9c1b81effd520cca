/*
 * Ensures that each given characteristic name and each of its values exists in the product
 * database, and collects their database ids. PrepareChararisticsInternal enqueues one pool task
 * per name. Each task ensures the characteristic, adds a result object to a shared concurrent bag,
 * then ensures its values one by one and appends them to that object. When StartProcessing ends, a
 * snapshot of the bag is returned. Every database call opens and disposes its own tenant-scoped
 * product service.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.Core.Database;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.Utils.Service;

namespace Torlenex.Store
{
    internal class ChararisticsStoreService : BaseChararisticsStoreService
    {
        #region Fields

        /// <summary>
        /// Filled by concurrent pool tasks and never cleared, so a second preparation on the same
        /// instance also returns the earlier results.
        /// </summary>
        private readonly ConcurrentBag<Chararistic> _bag = new ConcurrentBag<Chararistic>();

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        #endregion

        #region Constructors and Destructors

        public ChararisticsStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService, IJtlWawiDatabaseService jtlWawiDatabaseService) :
            base(threadPoolService, progressTrackingService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws at once on a null argument. Otherwise it returns a task that yields the collected
        /// characteristics once processing ends, whether or not a task failed; the token cancels
        /// that continuation.
        /// </summary>
        protected override Task<IEnumerable<IChararistic>> PrepareChararisticsInternal(IEnumerable<KeyValuePair<string, IEnumerable<string>>> preparedMerkmale, CancellationToken cancellationToken)
        {
            if (preparedMerkmale == null)
                throw new ArgumentNullException(nameof(preparedMerkmale));
            foreach (var pair in preparedMerkmale)
            {
                // foreach gives every iteration its own variable, so each task captures its own
                // pair.
                ThreadPoolService.Enqueue(() => PrepareMerkmaleAsync(pair));
            }

            LogSession?.LogInfo("Verarbeite Merkmale");
            return StartProcessing(cancellationToken).ContinueWith(FetchChararistics, cancellationToken);
        }

        private IEnumerable<IChararistic> FetchChararistics(Task task)
        {
            // Copies the bag's current contents; the order is not the input order.
            return _bag.ToArray();
        }

        private void PrepareMerkmaleAsync(KeyValuePair<string, IEnumerable<string>> pair)
        {
            var merkmalId = PrepareMerkmal(pair.Key);
            var werte = new Chararistic
            {
                Id = merkmalId, Name = pair.Key
            };
            // Added before its values are ensured, so if a value fails the characteristic is still
            // returned, holding the values ensured up to then.
            _bag.Add(werte);
            foreach (var merkmalWert in pair.Value)
            {
                PrepareMerkmalWert(merkmalId, merkmalWert, werte);
            }
        }

        /// <summary>
        /// Ensures one value under the characteristic's id, using the system language when
        /// UseSystemLanguage is set, and records its database id together with the given text.
        /// </summary>
        private void PrepareMerkmalWert(int merkmalId, string merkmalWert, Chararistic werte)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                var eWert = artService.EnsureMerkmalWert(merkmalId, merkmalWert, UseSystemLanguage);
                werte.Values.Add(new ChararisticValue {Id = eWert.MerkmalWertId, Name = merkmalWert});
            }
        }

        private int PrepareMerkmal(string key)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                return artService.EnsureMerkmal(key, UseSystemLanguage).MerkmalId;
            }
        }

        #endregion

        /// <summary>
        /// Result for one characteristic; enumerating it yields its values in the order they were
        /// ensured.
        /// </summary>
        private class Chararistic : ChararisticIdentifier, IChararistic
        {
            #region Public Properties

            public IList<ChararisticValue> Values { get; } = new List<ChararisticValue>();

            #endregion

            #region Explicit Interface Methods

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <inheritdoc />
            public IEnumerator<IChararisticValue> GetEnumerator()
            {
                return Values.GetEnumerator();
            }

            #endregion
        }

        private class ChararisticValue : ChararisticIdentifier, IChararisticValue
        {
        }

        /// <summary>
        /// Id and name pair shared by characteristics and their values.
        /// </summary>
        private abstract class ChararisticIdentifier : IChararisticIdentifier
        {
            #region Public Properties

            /// <inheritdoc />
            public int Id { get; set; }

            /// <inheritdoc />
            public string Name { get; set; }

            #endregion
        }
    }
}
