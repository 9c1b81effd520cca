/*
 * Joins one shop to one language, keyed by the ShopId and LanguageId pair, and a Default flag
 * marks the shop's default language. Explicit IShopLanguage members expose the Language and Shop
 * navigations through their interface types.
 */
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EfShopLanguage : EfBaseEntity, IShopLanguage
	{
		public EfShopLanguage()
		{
		}

		public int ShopId { get; set; } // ShopId (Primary key)
		public int LanguageId { get; set; } // LanguageId (Primary key)
		/// <summary>
		/// Each row carries its own flag; nothing here stops a shop from having several defaults or
		/// none.
		/// </summary>
		public bool Default { get; set; } // Default

		public byte[] Rowversion { get; set; } // Rowversion

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[ComputedAttribute]
		ISpracheUsed IShopLanguage.Language { get => Language; set => this.Language = (EfLanguage)value; }

		public virtual EfLanguage Language { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[ComputedAttribute]
		IShop IShopLanguage.Shop { get => Shop; set => this.Shop = (EfShop)value; }
		public virtual EfShop Shop { get; set; }
	}
}
