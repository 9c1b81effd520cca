/*
 * Pages through the results of a text search, which is identified by the transaction id in the
 * CreateTextSearchResponse. Each GetAll method walks offsets from zero up to TotalCount in
 * pageSize steps and asks the matching Get…Paged method for each page. Each of those builds a
 * SearchResultOperation for that offset. VeloConnectException failures are collected rather than
 * ending the stream, then thrown together or exposed through Exceptions once enumeration finishes.
 * Disposing, through the base class, rolls the search transaction back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.Veloconnect.Model.Catalog1_1;
using Torlenex.Veloconnect.Model.Order1_1;
using Torlenex.Veloconnect.Model.Transaction1_0;
using Torlenex.Veloconnect.Operations;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;

namespace Torlenex.Veloconnect
{
	/// <summary>
	/// Implementation of the <see cref="IProductSearchContext"/>.
	/// </summary>
	internal class ProductSearchContext
		: VeloBaseContext, IProductSearchContext 
	{
		/// <summary>
		/// Kept so that every paged request reuses the same TransactionId.
		/// </summary>
		private readonly CreateTextSearchResponse _resp;

		/// <summary>
		/// Initialize a new instance of the <see cref="ProductSearchContext"/> class.
		/// </summary>
		/// <param name="session">The current <see cref="BaseSession"/>.</param>
		/// <param name="resp">The <see cref="CreateTextSearchResponse"/> holding information about the context.</param>
		/// <param name="searchPattern">The original pattern used to initiate a search.</param>
		public ProductSearchContext(BaseSession session, CreateTextSearchResponse resp, string searchPattern)
			: base(session, resp)
		{
			_resp = resp;
			// Fixed at construction, this count bounds every GetAll loop, so results added on the
			// server later are not fetched.
			TotalCount = _resp.TotalCount;
			SearchPattern = searchPattern;
		}

		/// <inheritdoc/>
		public int TotalCount { get; }

		/// <inheritdoc/>
		public string SearchPattern { get; }

		/// <inheritdoc/>
		public bool ThrowExceptions { get; set; } = false;

		/// <inheritdoc/>
		public Exception[]? Exceptions { get; private set; }

		/// <inheritdoc/>
		[SuppressMessage("Minor Code Smell", "S2190:Loops and recursions should not be infinite", Justification = "Cannot be infinite, as it determined by the event completion.")]
		public IEnumerable<ItemDetail> GetAllItemsDetails(int pageSize = 50, TimeSpan? pause = null)
		{
			// These are deferred iterators, so this reset runs on the first MoveNext rather than
			// when the method is called, clearing any failures from an earlier enumeration.
			Exceptions = null;

			var innerExceptions = new List<Exception>();

			var offset = 0;

			// With TotalCount 120 and pageSize 50, the pages requested start at offsets 0, 50 and
			// 100, three requests in all.
			while (offset < TotalCount) {
				using (var enumerator = GetItemDetailsPaged(offset, pageSize).GetEnumerator()) {
					while (true) {
						ItemDetail? itemDetail = null;
						// Only MoveNext and Current sit in the try, because C# does not allow
						// yield return inside a try that has a catch clause.
						try {
							if (!enumerator.MoveNext()) {
								break;
							}
							itemDetail = enumerator.Current;
						} catch (VeloConnectException ex) {
							innerExceptions.Add(ex);
						}
						if (itemDetail is not null) {
							yield return itemDetail;
						}
						if (pause.HasValue) {
							// The pause is spread across the items of a page, for example 1 second
							// over pageSize 50 gives 20 ms after each item; 125 ms over 50 gives
							// 2.5, which rounds to even as 2.
							Thread.Sleep(Convert.ToInt32(Math.Round(pause.Value.TotalMilliseconds / pageSize, MidpointRounding.ToEven)));
						}
					}
				}
				offset += pageSize;
			}

			// This runs only after the last page, so a caller that stops enumerating early never
			// sees the collected failures.
			if (innerExceptions.Any()) {
				if (ThrowExceptions) {
					throw new AggregateException(innerExceptions);
				}

				Exceptions = innerExceptions.ToArray();
			}
		}

		/// <inheritdoc/>
		[SuppressMessage("Minor Code Smell", "S2190:Loops and recursions should not be infinite", Justification = "Cannot be infinite, as it determined by the event completion.")]
		public IEnumerable<ItemIdentificationType> GetAllItemsIds(int pageSize = 50, TimeSpan? pause = null)
		{
			// Same paging, pause and error handling as GetAllItemsDetails, yielding item
			// identifications instead.
			Exceptions = null;

			var innerExceptions = new List<Exception>();

			var offset = 0;

			while (offset < TotalCount) {
				using (var enumerator = GetItemIdPaged(offset, pageSize).GetEnumerator()) {
					while (true) {
						ItemIdentificationType? itemIdentification = null;
						try {
							if (!enumerator.MoveNext()) {
								break;
							}
							itemIdentification = enumerator.Current;
						} catch (VeloConnectException ex) {
							innerExceptions.Add(ex);
						}
						if (itemIdentification is not null) {
							yield return itemIdentification;
						}
						if (pause.HasValue) {
							Thread.Sleep(Convert.ToInt32(Math.Round(pause.Value.TotalMilliseconds / pageSize, MidpointRounding.ToEven)));
						}
					}
				}
				offset += pageSize;
			}

			if (innerExceptions.Any()) {
				if (ThrowExceptions) {
					throw new AggregateException(innerExceptions);
				}

				Exceptions = innerExceptions.ToArray();
			}
		}

		/// <inheritdoc/>
		public IEnumerable<ItemType> GetAllItemTypes(int pageSize = 50, TimeSpan? pause = null)
		{
			// Same paging, pause and error handling as GetAllItemsDetails, yielding item types
			// instead.
			Exceptions = null;

			var innerExceptions = new List<Exception>();

			var offset = 0;

			while (offset < TotalCount) {
				using (var enumerator = GetItemTypePaged(offset, pageSize).GetEnumerator()) {
					while (true) {
						ItemType? itemType = null;
						try {
							if (!enumerator.MoveNext()) {
								break;
							}
							itemType = enumerator.Current;
						} catch (VeloConnectException ex) {
							innerExceptions.Add(ex);
						}
						if (itemType is not null) {
							yield return itemType;
						}
						if (pause.HasValue) {
							Thread.Sleep(
								Convert.ToInt32(Math.Round(pause.Value.TotalMilliseconds / pageSize,
								MidpointRounding.ToEven)));
						}
					}
				}
				offset += pageSize;
			}

			if (innerExceptions.Any()) {
				if (ThrowExceptions) {
					throw new AggregateException(innerExceptions);
				}

				Exceptions = innerExceptions.ToArray();
			}
		}

		/// <inheritdoc/>
		public IEnumerable<ItemDetail> GetItemDetailsPaged(int offset, int pageSize)
		{
			// A fresh operation is built for each page, tied to the search's transaction; offset
			// and pageSize are passed through unchanged.
			var op = new SearchResultOperation(Session, _resp.TransactionId, offset, pageSize);
			return op.FetchDetails();
		}

		/// <inheritdoc/>
		public IEnumerable<ItemIdentificationType> GetItemIdPaged(int offset, int pageSize)
		{
			var op = new SearchResultOperation(Session, _resp.TransactionId, offset, pageSize);
			return op.FetchIds();
		}

		/// <inheritdoc/>
		public IEnumerable<ItemType> GetItemTypePaged(int offset, int pageSize)
		{
			var op = new SearchResultOperation(Session, _resp.TransactionId, offset, pageSize);
			return op.FetchItemTypes();
		}
	}
}
