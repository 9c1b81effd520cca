using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Preiskalkulation Einstellungen
    /// </summary>  
    public class PreiskalkulationSetting : EfBaseEntity
    {
        /// <summary>
        /// Einstellungen-Id
        /// </summary>
        public int PreiskalkulationSettingId { get; set; } // KPreiskalkulationSetting (Primary key)

        /// <summary>
        /// Name des Setting
        /// </summary>
        public string NameSetting { get; set; } // NameSetting (length: 255)

        /// <summary>
        /// Artikelname
        /// </summary>
        public string Name { get; set; } // Name (length: 255)

        /// <summary>
        /// Modus
        /// </summary>
        public string Modus { get; set; } // Modus (length: 255)

        /// <summary>
        /// Modifikator
        /// </summary>
        public string Modifikator { get; set; } // Modifikator (length: 255)

        /// <summary>
        /// Plattform
        /// </summary>
        public string Plattform1 { get; set; } // Plattform (length: 255)

        /// <summary>
        /// Kundengruppe
        /// </summary>
        public string KundenGruppe { get; set; } // KundenGruppe (length: 255)

        /// <summary>
        /// ShopId
        /// </summary>
        public System.Nullable<int> ShopId { get; set; } // kShop

        /// <summary>
        /// KundenGruppenId
        /// </summary>
        public System.Nullable<int> KundenGruppeId { get; set; } // kKundenGruppe

        /// <summary>
        /// Anzahl
        /// </summary>
        public decimal Anzahl { get; set; } // Anzahl

        /// <summary>
        /// Wert
        /// </summary>
        public decimal Wert { get; set; } // Wert

        /// <summary>
        /// APA Max
        /// </summary>
        public decimal ApaMax { get; set; } // APAMax

        /// <summary>
        /// APA Min
        /// </summary>
        public decimal ApaMin { get; set; } // APAMin

        /// <summary>
        /// Erstellt
        /// </summary>
        public System.Nullable<System.DateTime> Erstellt { get; set; } // Erstellt

        /// <summary>
        /// BenutzerID
        /// </summary>
        public System.Nullable<int> BenutzerId { get; set; } // kBenutzer

        /// <summary>
        /// Auf 10 glätten * 10
        /// </summary>
        public System.Nullable<byte> PreisBis10 { get; set; } // PreisBis10

        /// <summary>
        /// Auf 10 glätten * 100
        /// </summary>
        public System.Nullable<byte> PreisBis100 { get; set; } // PreisBis100

        /// <summary>
        /// Auf 10 glätten * 1000
        /// </summary>
        public System.Nullable<byte> PreisBis1000 { get; set; } // PreisBis1000

        /// <summary>
        /// Auf 10 glätten * 10000
        /// </summary>
        public System.Nullable<byte> PreisBis10000 { get; set; } // PreisBis10000

        /// <summary>
        /// Benutzer Id
        /// </summary>
        public System.Nullable<int> UserId { get; set; } // kUser

        /// <summary>
        /// Plattform
        /// </summary>
        public System.Nullable<int> Plattform { get; set; } // Plattform

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Plattform1 maps to the text column
        /// Plattform, while the int property Plattform maps to a second column. Both UserId (kUser)
        /// and BenutzerId (kBenutzer) exist side by side. ApaMin and ApaMax are required decimals.
        /// The PreisBis flags are nullable bytes, so null has to be handled apart from 0.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}
