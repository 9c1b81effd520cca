/*
 * Maps an Iso code with a regular-expression string of up to 255 characters, exposed through
 * ITextFiltersSplitStreetExpressions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class TextFiltersSplitStreetExpressions : EfBaseEntity, ITextFiltersSplitStreetExpressions
	{
		public string Iso { get; set; } // (nchar(3))
		public string RegEx { get; set; } // (nvarchar(255))

		public byte[] Rowversion { get; set; } // (timestamp)
	}
}
