/*
 * Product kinds stored as integers, each carrying a German display name and description.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
	/// Artikeltypen gemäß JTL WaWi speicherung.
	/// </summary>
	public enum ProductType : int
	{        
        /// <summary>
        /// Values are explicit because they match the stored numbers, so any change must keep 0, 1
        /// and 2.
        /// </summary>
        [Display(Name = "Einzelnes Artikel" , Description ="Hierbei handelt es sich um ein Einzelnes Produkt")]
		Standalone = 0,

        [Display(Name = "Vater Artikel", Description = "Bei dem Artikel handelt es sich um einen Vaterartikel.")]
        FatherProduct = 1,

        [Display(Name = "Kind Artikel", Description = "Bei diesem Artikel handelt es sich um eine Variations Kombination")]
        ChildProduct = 2
    }
}
