/*
 * Describes one row of dbo.TYPE_spAdresseDelete holding one nullable kAdresse key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spAdresseDelete", Schema = "dbo")]
	public class TypeSpAdresseDelete
	{
		[Column("kAdresse", TypeName = "int")]
		public Int32? AdresseId { get; set; }
	}
}
