/*
 * Describes one row of SCX.TYPE_spSetzeArtikelShop pairing a bigint OfferId with int ArtikelId and
 * ShopId keys; all three are nullable, unlike the Required OfferId of TYPE_OfferId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spSetzeArtikelShop", Schema = "SCX")]
	public class SCX_TypeSpSetzeArtikelShop
	{
		[Column("OfferId", TypeName = "bigint")]
		public Int64? OfferId { get; set; }

		[Column("ArtikelId", TypeName = "int")]
		public Int32? ArtikelId { get; set; }

		[Column("ShopId", TypeName = "int")]
		public Int32? ShopId { get; set; }
	}
}
