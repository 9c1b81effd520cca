namespace Torlenex.JTLWawi.Modell.Shops
{
	/// <summary>
	/// Shopsysteme Konfiguration
	/// </summary>
	public interface IShopConfiguration : IEntity
	{
		/// <summary>
		/// ShopId
		/// </summary>
		int ShopId { get; }

		/// <summary>
		/// Daten importieren WarnHintergrund
		/// </summary>
		bool Import { get; set; }
		
		/// <summary>
		/// Artikelkategorien importieren
		/// </summary>
		bool ImportArtikelkategorien { get; set; }
        
		/// <summary>
		/// Boolean Upload aktivieren
		/// </summary>
		bool Upload { get; set; }
        
		/// <summary>
		/// Boolean Artikel komplett aktualisieren
		/// </summary>
		bool UploadArtikelKomplett { get; set; }
        
		/// <summary>
		/// Boolean Preise aktualisieren
		/// </summary>
		bool UploadArtikelPreise { get; set; }
        
		/// <summary>
		/// Boolean Artikelbestand aktualisieren
		/// </summary>
		bool UploadArtikelBestand { get; set; }
        
		/// <summary>
		/// Boolean Kundendaten upload
		/// </summary>
		bool UploadKundendaten { get; set; }
	
		/// <summary>
		/// Boolean Bilder upload
		/// </summary>
		bool UploadBilder { get; set; }
        
		/// <summary>
		/// Boolean Artikel mergen
		/// </summary>
		bool ArtikelMergen { get; set; }

		/// <summary>
		/// Vorhandene Bilder des Artikels werden vorher gelöscht
		/// </summary>
		bool BilderLoeschen { get; set; }
		
		/// <summary>
		/// Maximale MB beim Bildupload
		/// </summary>
		decimal? MaxMb { get; set; }
        
		/// <summary>
		/// Maximale Bilduploadanzahl
		/// </summary>
		int? MaxBilder { get; set; }
        
		/// <summary>
		/// Maximale Artikel Upload
		/// </summary>
		int? MaxArtikel { get; set; }

		/// <summary>
		/// Hersteller für Upload filtern
		/// </summary>
		bool HerstellerGefilterSenden { get; set; }

		/// <summary>
		/// Among other things, only go and request pictures in the context of imports or access to the image path of the syncptor is necessary.
		/// </summary>
		bool ImportBilder { get; set; }

		/// <summary>
		/// number of pull requests
		/// </summary>
		int MaxPull { get; set; }
    }
}
