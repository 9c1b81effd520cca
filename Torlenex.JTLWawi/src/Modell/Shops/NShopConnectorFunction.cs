using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Shops
{

	/// <summary>
	/// Definiert alle verfügbaren Server-Funktionen die eine interne Schnittstelle bereitstellen kann
	/// <seealso cref="IShopConnectorFunction"/>
	/// </summary>
	[Flags]
	[SuppliedVersion("1.0.0")]
	enum NShopConnectorFunction
	{
		/// <summary>
		/// Sortiert die Attribute für BMEcat so, dass Kindvarkombis im Downloadslink übergeben werden
		/// </summary>
		[Display(Name = "Varkombi-Kinder zuerst", Description = "var_combination_child_first")]
		VarkombiKinderZuerst = 1,

		/// <summary>
		/// Erlaubt es, dass von einem Kunden die Zahlung von Nachnahmen und Lastschriften nicht komplett bezahlt wird.
		/// </summary>
		[Display(Name = "Teilzahlung möglich", Description = "customer_order_partially_payable")]
		TeilzahlungMöglich = 2,

		/// <summary>
		/// Erlaubt das Austauschen von Auftragsdaten innerhalb der Wawi
		/// </summary>
		[Display(Name = "Auftragsaktualisierung möglich", Description = "can_update_customer_order")]
		AufträgeAktualisierenMöglich = 4,

		/// <summary>
		/// Erlaubt das Reaktivieren von Aufträgen innerhalb der Wawi
		/// </summary>
		[Display(Name = "Aufträge reaktivierbar", Description = "can_reactivate_customer_order")]
		AufträgeReaktivierenMöglich = 8,

		/// <summary>
		/// Each member is a single bit, so features combine by bitwise OR; a new member needs a
		/// power of two not yet used, or it overlaps an existing one. Values jump from 4096 to 1
		/// &lt;&lt; 14, leaving 8192 unassigned.
		/// </summary>
		[Display(Name = "Unterstützt Artikelbilder", Description = "product_images_supported")]
		UnterstütztArtikelbilder = 16,

		/// <summary>
		/// Ob ein Artikel Kategoriebilder unterstützt
		/// </summary>
		[Display(Name = "Unterstützt Kategoriebilder", Description = "category_images_supported")]
		UnterstütztKategoriebilder = 32,

		/// <summary>
		/// This member puts its key in a Description attribute instead of Display.Description, so
		/// code reading Display.Description gets no key here.
		/// </summary>
		[Display(Name = "Unterstützt Herstellerbilder")]
		[Description("manufacturer_images_supported")]
		UnterstütztHerstellerbilder = 64,

		/// <summary>
		/// Description holds the key string exchanged with the shop, while Name holds the display
		/// text.
		/// </summary>
		[Display(Name = "Unterstützt Merkmalbilder", Description = "specific_images_supported")]
		UnterstütztMerkmalbilder = 128,

		/// <summary>
		/// Bit 256.
		/// </summary>
		[Display(Name = "Unterstützt Merkmalwertbilder", Description = "specific_value_images_supported")]
		UnterstütztMerkmalwertbilder = 256,

		/// <summary>
		/// Bit 512.
		/// </summary>
		[Display(Name = "Unterstützt Konfigruppenbilder", Description = "config_group_images_supported")]
		UnterstütztKonfigruppenbilder = 512,

		/// <summary>
		/// Bit 1024.
		/// </summary>
		[Display(Name = "Unterstützt Variationsbilder", Description = "product_variation_value_images_supported")]
		UnterstütztVariationsbilder = 1024,

		/// <summary>
		/// Bit 2048.
		/// </summary>
		[Display(Name = "Unterstützt Variationsartikel", Description = "variation_products_supported")]
		UnterstütztNormaleVariationen = 2048,

		/// <summary>
		/// Bit 4096; the next member is 16384, not 8192.
		/// </summary>
		[Display(Name = "Unterstützt Variationskombinationen", Description = "variation_combinations_supported")]
		UnterstütztVariationkombis = 4096,

		/// <summary>
		/// Shopsysteme sollten diese Funktion aufrufen damit der Server sich wieder unlocked
		/// </summary>
		[Display(Name = "Abgleich-Abschlussinfo benötigt", Description = "needs_finish_call")]
		BrauchtAbschlussCall = 1 << 14,

		/// <summary>
		/// Wenn false, dann müssen Freifelder über VarName und VarValue in der artikelvariation verteilt werden
		/// Diese Information wird an die Shops weitergereicht
		/// </summary>
		[Display(Name = "Unterstützt Freifelder in Variationen", Description = "free_field_supported")]
		UnterstütztFreifelder = 1 << 15,

		/// <summary>
		/// Bit 65536.
		/// </summary>
		[Display(Name = "Benötigt Wurzelkategorie der Wawi", Description = "needs_category_root")]
		BenötigtWurzelkategorie = 1 << 16
	}
}
