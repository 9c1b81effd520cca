using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides an interface to manage any invoies
	/// by using the jtl-wawi node
	/// </summary>
	public interface IInvoiceContext : IEntityContext
	{
		/// <summary>
		/// Gets or sets the invoice number.
		/// </summary>
		/// <value>
		/// The invoice number.
		/// </value>
		string InvoiceNumber { get; set; }

		/// <summary>
		/// Gets the invoice.
		/// </summary>
		/// <value>
		/// The invoice.
		/// </value>
		IRechnung Invoice { get; }
	}
}
