/*
 * Describes one row of dbo.TYPE_BenutzerLogin holding a nullable uniqueidentifier uProvider and
 * the varchar strings cKey and cToken.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_BenutzerLogin", Schema = "dbo")]
	public class TypeBenutzerLogin
	{
		[Column("uProvider", TypeName = "uniqueidentifier")]
		public Guid? Provider { get; set; }

		/// <summary>
		/// TypeName varchar marks a non-Unicode column, unlike the nvarchar strings in the other
		/// row types.
		/// </summary>
		[Column("cKey", TypeName = "varchar")]
		public String Key { get; set; }

		[Column("cToken", TypeName = "varchar")]
		public String Token { get; set; }
	}
}
