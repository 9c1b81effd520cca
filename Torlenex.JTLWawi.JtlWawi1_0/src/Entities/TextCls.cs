/*
 * Maps a named text with its content, optional font size, font name, and Type and Aktiv strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class TextCls : EfBaseEntity
	{
		public int TextId { get; set; } // pkId (int)
		public string Name { get; set; } // (nvarchar(100))
		public string Text { get; set; } // (nvarchar(-1))
		public byte? FontSize { get; set; } // (tinyint)
		public string FontName { get; set; } // (nvarchar(50))
		/// <summary>
		/// nchar(10) is fixed length, so SQL Server pads shorter Type and Aktiv values with
		/// trailing spaces; trim them before comparing.
		/// </summary>
		public string Type { get; set; } // (nchar(10))
		public string Aktiv { get; set; } // (nchar(10))

		public byte[] Rowversion { get; set; } // (timestamp)
	}
}
