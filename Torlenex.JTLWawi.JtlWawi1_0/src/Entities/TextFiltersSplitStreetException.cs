/*
 * Maps an Exception string stored per Iso code, with a timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class TextFiltersSplitStreetException : EfBaseEntity
	{
		/// <summary>
		/// nchar(3) pads a two-letter code with a trailing space when it is read back.
		/// </summary>
		public string Iso { get; set; } // (nchar(3))
		public string Exception { get; set; } // (nvarchar(255))

		public byte[] Rowversion { get; set; } // (timestamp)
	}
}
