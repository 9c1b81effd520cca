/*
 * Holds one shop's import and upload settings as a flat row keyed by ShopId. Most switches are
 * stored as nullable bytes, a few as bools, and the limit fields receive fixed defaults at
 * construction.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tShopConfig
    public class ShopKonfiguration : Ef.EfBaseEntity
    {
        public int ShopId { get; set; } // kShop (Primary key)
        /// <summary>
        /// The import and upload switches are byte?, so a value can be absent (null) as well as 0
        /// or another number; readers have to handle all three cases.
        /// </summary>
        public byte? Import { get; set; } // nImport
        public byte? ImportArtikelKategorien { get; set; } // nImportArtikelKategorien
        public byte? ImportBestellungenKunden { get; set; } // nImportBestellungenKunden
        public byte? Upload { get; set; } // nUpload
        public byte? UploadArtikelKomplett { get; set; } // nUploadArtikelKomplett
        public byte? UploadArtikelPreise { get; set; } // nUploadArtikelPreise
        public byte? UploadArtikelBestand { get; set; } // nUploadArtikelBestand
        public byte? UploadKundendaten { get; set; } // nUploadKundendaten
        public byte? UploadBilder { get; set; } // nUploadBilder
        public byte? ArtikelMergen { get; set; } // nArtikelMergen
        public decimal? MaxMb { get; set; } // nMaxMB
        public int? MaxBilder { get; set; } // nMaxBilder
        public int? MaxEntities { get; set; } // nMaxEntities
        public byte? HerstellerGefiltertSenden { get; set; } // nHerstellerGefiltertSenden
        public byte? ImportBilder { get; set; } // nImportBilder
        public int MaxPull { get; set; } // nMaxPull
        public bool SteuerDurchWawiBerechnen { get; set; } // nSteuerDurchWawiBerechnen
        public bool KundendatenAktualisieren { get; set; } // nKundendatenAktualisieren
        public bool BilderBeiImportLoeschen { get; set; } // nBilderBeiImportLoeschen
        /// <summary>
        /// The trailing comment caps this at three characters.
        /// </summary>
        public string VersandlandIso { get; set; } // cVersandlandISO (length: 3)
        /// <summary>
        /// The trailing comment gives eight bytes; the value stays null on a new instance until it
        /// is loaded from the database.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
        public int MaxQuickSync { get; set; } // nMaxQuickSync
        public bool VersandSteuernDurchWawiBerechnen { get; set; } // nVersandSteuernDurchWawiBerechnen

        /// <summary>
        /// Only MaxBilder, MaxEntities, MaxPull and MaxQuickSync get non-zero starting values,
        /// which are 10, 10, 50 and 10. The three bools are set to false, which is already their
        /// default, and every other nullable field stays null.
        /// </summary>
        public ShopKonfiguration()
        {
            MaxBilder = ((int?)10);
            MaxEntities = ((int?)10);
            MaxPull = 50;
            SteuerDurchWawiBerechnen = false;
            KundendatenAktualisieren = false;
            MaxQuickSync = 10;
            VersandSteuernDurchWawiBerechnen = false;
        }
    }
}
