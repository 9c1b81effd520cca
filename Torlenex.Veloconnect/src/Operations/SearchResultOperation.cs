/*
 * Pages through the results of an earlier text-search transaction, identified by its transaction
 * id, offset and limit. Each Fetch method first stores the result format it wants in a shared
 * field and then executes, so GetUrlArgs and GetXml read that format when the request is built.
 * The Fetch methods are iterators, so no request is sent until enumeration starts, and each new
 * enumeration sends it again. When the server answers with an invalid-response exception that
 * still carries a search response, the items in it are yielded before a search exception holding
 * the paging arguments is thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes;
using System.Xml.Serialization;
using ord = Torlenex.Veloconnect.Model.Order1_1;
using cat = Torlenex.Veloconnect.Model.Catalog1_1;
using prof = Torlenex.Veloconnect.Model.Profile1_1;
using tran = Torlenex.Veloconnect.Model.Transaction1_0;
using Torlenex.Veloconnect.Model.Catalog1_1;

namespace Torlenex.Veloconnect.Operations
{
    internal class SearchResultOperation : BaseOperation<cat.SearchResultResponse>
    {
        private readonly int _limit;
        private readonly int _offset;
        private readonly string _transactionId;
        /// <summary>
        /// Not readonly because each Fetch method sets it before calling Execute; until then it
        /// holds the enum's default value.
        /// </summary>
        private ResultFormatType _resultFormat;

        public SearchResultOperation(BaseSession session, string transactionId, int offset, int limit)
            : base(session)
        {
            _transactionId = transactionId;
            _limit = limit;
            _offset = offset;
        }

        public override object Name => prof.TransactionType.TextSearch;

        public override NameValueCollection GetUrlArgs()
        {
            return new NameValueCollection
            {
                { "RequestName", "SearchResultRequest" },
                { "TransactionID", _transactionId },
                { "StartIndex", _offset.ToString() },
                { "Count", _limit.ToString() },
                { "ResultFormat", _resultFormat.GetXmlEnumAttributeValueFromEnum() },
            };
        }

        public override XDocument GetXml()
        {
            var request = new cat.SearchResultRequest();
            Session.AddInformation(request);
            request.Count = _limit;
            request.StartIndex = _offset;
            request.ResultFormat = _resultFormat;
            request.TransactionId = _transactionId;

            return request.ToXml();
        }

        public IEnumerable<ItemIdentificationType> FetchIds()
        {
            // The catch block only records the exception because C# forbids yield return inside a
            // try block that has a catch clause; the throw happens after the items are yielded.
            Exception exForReThrow = null;
            cat.SearchResultResponse response;
            try
            {
                _resultFormat = ResultFormatType.IdOnly;
                response = Execute();
            }
            catch (VeloConnectInvalidResponseExeption ex)
            {
                // A response of another type, or none at all, leaves nothing to salvage, so the
                // original exception is rethrown unchanged.
                response = ex.StatusResponse as cat.SearchResultResponse;
                exForReThrow = ex;
                if (response is null)
                {
                    throw;
                }
            }
            if (response is not null)
            {
                // Keeps only the id entries; other item kinds in the response are skipped.
                foreach (var item in response.Items.OfType<ItemIdentificationType>())
                {
                    yield return item;
                }
            }
            if (exForReThrow is not null)
            {
                // Thrown only after the caller has consumed every salvaged item; a caller that
                // stops enumerating early never sees it.
                throw new VeloConnectSearchExeption(_transactionId, _offset, _limit, _resultFormat, exForReThrow);
            }
        }

        /// <summary>
        /// Same flow as FetchIds, but requests full item details and yields only ItemDetail
        /// entries.
        /// </summary>
        public IEnumerable<ord.ItemDetail> FetchDetails()
        {
            Exception exForReThrow = null;
            cat.SearchResultResponse response;
            try
            {
                _resultFormat = ResultFormatType.ItemDetail;
                response = Execute();
            }
            catch (VeloConnectInvalidResponseExeption ex)
            {
                response = ex.StatusResponse as cat.SearchResultResponse;
                exForReThrow = ex;
                if (response is null)
                {
                    throw;
                }
            }
            if (response is not null)
            {
                foreach (var item in response.Items.OfType<ord.ItemDetail>())
                {
                    yield return item;
                }
            }
            if (exForReThrow is not null)
            {
                throw new VeloConnectSearchExeption(_transactionId, _offset, _limit, _resultFormat, exForReThrow);
            }
        }
        /// <summary>
        /// Same flow again with the ItemType format, yielding only ItemType entries.
        /// </summary>
        public IEnumerable<ItemType> FetchItemTypes()
        {
            Exception exForReThrow = null;
            cat.SearchResultResponse response;
            try
            {
                _resultFormat = ResultFormatType.ItemType;
                response = Execute();
            }
            catch (VeloConnectInvalidResponseExeption ex)
            {
                response = ex.StatusResponse as cat.SearchResultResponse;
                exForReThrow = ex;
                if (response is null)
                {
                    throw;
                }
            }
            if (response is not null)
            {
                foreach (var item in response.Items.OfType<ItemType>())
                {
                    yield return item;
                }
            }
            if (exForReThrow is not null)
            {
                throw new VeloConnectSearchExeption(_transactionId, _offset, _limit, _resultFormat, exForReThrow);
            }
        }
    }
}
