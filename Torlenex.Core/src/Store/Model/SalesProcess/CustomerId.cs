/*
 * Creates customer identifiers through two factories: one sets only the customer number, the other
 * only the identifier object. The private constructor blocks any other way of creating them.
 */
using Newtonsoft.Json;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.SalesProcess
{
	public sealed class CustomerId : BaseCustomerIdentifier
	{
		private CustomerId()
		{ }
		public static ICustomerIdentifier CreateByCustomerNumber(string customerNumber)
		{
			return new CustomerId()
						{
							CustomerNumber = customerNumber
						};
		}

		public static ICustomerIdentifier CreateById(object identifier)
		{
			return new CustomerId()
						{
							Identifier = identifier
						};
		}
	}
}
