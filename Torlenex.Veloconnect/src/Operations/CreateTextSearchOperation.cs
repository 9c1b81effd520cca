/*
 * Builds a catalog text-search request in two forms, URL query arguments and an XML document, both
 * carrying the same search string with a single space put in front of the keywords given at
 * construction.
 */
using System.Collections.Specialized;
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
	internal class CreateTextSearchOperation : BaseOperation<cat.CreateTextSearchResponse>
	{
		private readonly string _keyWords;
		public CreateTextSearchOperation(BaseSession session, string keyWords)
			: base(session)
		{
			_keyWords = keyWords;
		}

		/// <summary>
		/// Reported under the TextSearch transaction type, the same one SearchResultOperation uses
		/// for paging through the results.
		/// </summary>
		public override object Name => prof.TransactionType.TextSearch;

		public override NameValueCollection GetUrlArgs()
		{
			return new NameValueCollection
			{
				{ "RequestName", "CreateTextSearchRequest" },
				{ "SearchString", " " + _keyWords }
			};
		}

		public override XDocument GetXml()
		{
			var request = new cat.CreateTextSearchRequest();
			Session.AddInformation(request);
			// Uses the same space-prefixed value as GetUrlArgs so both request forms match;
			// keywords "brake" become " brake".
			request.SearchString.Value = " " + _keyWords;

			return request.ToXml();
		}
	}
}
