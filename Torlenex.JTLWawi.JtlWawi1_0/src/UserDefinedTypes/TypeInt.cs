/*
 * Describes one row of dbo.TYPE_Int, a single nullable int column kInt exposed as IntId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_Int", Schema = "dbo")]
	public class TypeInt
	{
		[Column("kInt", TypeName = "int")]
		public Int32? IntId { get; set; }
	}
}
