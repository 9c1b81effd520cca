/*
 * Holds one shop's import and upload settings keyed by ShopId. Most switches are nullable bytes,
 * some are bools, and the constructor seeds the limit fields before running the partial hook.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class ShopKonfiguration : EfBaseEntity
    {
        public int ShopId { get; set; } // shopId (Primary key)
        /// <summary>
        /// The byte? switches can be null, 0 or another number, and readers must handle all three
        /// cases.
        /// </summary>
        public byte? Import { get; set; } // import
        public byte? ImportArtikelKategorien { get; set; } // importArtikelKategorien
        public byte? ImportBestellungenKunden { get; set; } // importBestellungenKunden
        public byte? Upload { get; set; } // upload
        public byte? UploadArtikelKomplett { get; set; } // uploadArtikelKomplett
        public byte? UploadArtikelPreise { get; set; } // uploadArtikelPreise
        public byte? UploadArtikelBestand { get; set; } // uploadArtikelBestand
        public byte? UploadKundendaten { get; set; } // uploadKundendaten
        public byte? UploadBilder { get; set; } // uploadBilder
        public byte? ArtikelMergen { get; set; } // artikelMergen
        public decimal? MaxMb { get; set; } // maxMB
        public int? MaxBilder { get; set; } // maxBilder

        /// <summary>
        /// System.Nullable&lt;int&gt; is the same type as int?.
        /// </summary>
        public System.Nullable<int> MaxEntities { get; set; } 
        public byte? HerstellerGefiltertSenden { get; set; } // herstellerGefiltertSenden
        public byte? ImportBilder { get; set; } // importBilder
        public int MaxPull { get; set; } // maxPull
        public bool SteuerDurchWawiBerechnen { get; set; } // steuerDurchWawiBerechnen
        public bool KundendatenAktualisieren { get; set; } // kundendatenAktualisieren
        public bool BilderBeiImportLoeschen { get; set; } // bilderBeiImportLöschen

        /// <summary>
        /// Stays null on a new instance until it is loaded from the database.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion
        public string VersandlandIso { get; set; } // versandlandIso
        public int MaxQuickSync { get; set; } // maxQuickSync
        public bool VersandSteuernDurchWawiBerechnen { get; set; } // versandSteuernDurchWawiBerechnen

        /// <summary>
        /// Non-zero defaults are MaxBilder 10, MaxEntities 10, MaxPull 50 and MaxQuickSync 50. The
        /// three bools are set to false, which is already their default, and every other nullable
        /// field stays null.
        /// </summary>
        public ShopKonfiguration()
        {
            MaxBilder = 10;
            MaxEntities = 10;
            MaxPull = 50;
            SteuerDurchWawiBerechnen = false;
            KundendatenAktualisieren = false;
            MaxQuickSync = 50;
            VersandSteuernDurchWawiBerechnen = false;
            // Runs after the defaults are set, so an implementation of the hook sees them and can
            // replace them.
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
