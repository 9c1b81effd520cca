using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Verkauf_ExterneRechnung
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Verkauf_ExterneRechnung : EfBaseEntity
    {
        public int ExterneRechnungId {get; set;} // kExterneRechnung
        public int? KundeId {get; set;} // kKunde
        public int? BenutzerId {get; set;} // kBenutzer
        public int FirmaHistoryId {get; set;} // kFirmaHistory
        public int PlattformId {get; set;} // kShop
        public int? AmazonUserId {get; set;} // kAmazonVcsBestellung
        public string ExterneRechnungsnr {get; set;} // cExterneRechnungsnr (length: 50)
        public DateTime BelegzeitpunktUtc {get; set;} // dBelegzeitpunktUtc
        public string VerkaeuferUstId {get; set;} // cVerkaeuferUStId (length: 32)
        public string VerkaeuferUstLandIso {get; set;} // cVerkaeuferUstLandISO (length: 2)
        public string KaeuferUstId {get; set;} // cKaeuferUstId (length: 32)
        public string KaeuferUstLandIso {get; set;} // cKaeuferUstLandISO (length: 2)
        public byte KaeuferUstIdArt {get; set;} // nKaeuferUstIdArt
        public string SdIKontoNr {get; set;} // cSdIKontoNr (length: 20)
        public bool UstIdBerechnungsadresse {get; set;} // bUstIdBerechnungsadresse
        public string SteuerbehoerdeEbene {get; set;} // cSteuerbehoerdeEbene (length: 10)
        public string Steuerbehoerde {get; set;} // cSteuerbehoerde (length: 100)
        public string WaehrungIso {get; set;} // cWaehrungISO (length: 3)
        public decimal Waehrungsfaktor {get; set;} // fWaehrungsfaktor
        public DateTime? WaehrungsfaktorZeitpunktUtc {get; set;} // dWaehrungsfaktorZeitpunktUtc
        public decimal? UmgerechneterGesamtUstBetrag {get; set;} // fUmgerechneterGesamtUstBetrag
        public string RechnungsadresseFirma {get; set;} // cRechnungsadresseFirma (length: 50)
        public string RechnungsadresseAnrede {get; set;} // cRechnungsadresseAnrede (length: 5)
        public string RechnungsadresseTitel {get; set;} // cRechnungsadresseTitel (length: 15)
        public string RechnungsadresseVorname {get; set;} // cRechnungsadresseVorname (length: 255)
        public string RechnungsadresseName {get; set;} // cRechnungsadresseName (length: 255)
        public string RechnungsadresseStrasse {get; set;} // cRechnungsadresseStrasse (length: 255)
        public string RechnungsadresseOrt {get; set;} // cRechnungsadresseOrt (length: 255)
        public string RechnungsadressePlz {get; set;} // cRechnungsadressePLZ (length: 20)
        public string RechnungsadresseLand {get; set;} // cRechnungsadresseLand (length: 255)
        public byte[] RowVersion {get; set;} // Timestamp

        // Reverse navigation
        /// <summary>
        /// Child Verkauf_ExterneRechnungDokuments where [Verkauf_ExterneRechnungDokument].[kExterneRechnung] point to 
        /// this entity (FK_Verkauf_ExterneRechnungDokument_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Verkauf_ExterneRechnungDokument> Verkauf_ExterneRechnungDokuments { get; set; } // Verkauf_ExterneRechnungDokument.FK_Verkauf_ExterneRechnungDokument_Verkauf_ExterneRechnung

        /// <summary>
        /// Child Verkauf_ExterneRechnungPositions where [Verkauf_ExterneRechnungPosition].[kExterneRechnung] point to 
        /// this entity (FK_Verkauf_ExterneRechnungPosition_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Verkauf_ExterneRechnungPosition> Verkauf_ExterneRechnungPositions { get; set; } // Verkauf_ExterneRechnungPosition.FK_Verkauf_ExterneRechnungPosition_Verkauf_ExterneRechnung

        /// <summary>
        /// Child Verkauf_ExterneRechnungEckdatens where [Verkauf_ExterneRechnungEckdaten].[kExterneRechnung] point to 
        /// this entity (FK_Verkauf_ExterneRechnungEckdaten_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnungEckdaten Verkauf_ExterneRechnungEckdaten { get; set; } // Verkauf_ExterneRechnungEckdaten.FK_Verkauf_ExterneRechnungEckdaten_Verkauf_ExterneRechnung

        /// <summary>
        /// Child Verkauf_ExterneRechnungZusatzdatens where [Verkauf_ExterneRechnungZusatzdaten].[kExterneRechnung] point to 
        /// this entity (FK_Verkauf_ExterneRechnungZusatzdaten_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnungZusatzdaten Verkauf_ExterneRechnungZusatzdaten { get; set; } // Verkauf_ExterneRechnungZusatzdaten.FK_Verkauf_ExterneRechnungZusatzdaten_Verkauf_ExterneRechnung

        // Foreign keys

        /// <summary>
        /// Parent Customer pointed by [Verkauf_ExterneRechnung].([KundeId]) (FK_Verkauf_ExterneRechnung_Kunde)
        /// </summary>
        public virtual Customer Customer { get; set; } // FK_Verkauf_ExterneRechnung_Kunde

        /// <summary>
        /// Parent Platform pointed by [Verkauf_ExterneRechnung].([PlattformId]) (FK_Verkauf_ExterneRechnung_Plattform)
        /// </summary>
        public virtual EfPlatform EfPlatform { get; set; } // FK_Verkauf_ExterneRechnung_Plattform

        /// <summary>
        /// Parent FirmaHistory pointed by [Verkauf_ExterneRechnung].([FirmaHistoryId]) 
        /// (FK_Verkauf_ExterneRechnung_FirmaHistory)
        /// </summary>
        public virtual FirmaHistory FirmaHistory { get; set; } // FK_Verkauf_ExterneRechnung_FirmaHistory

        public Verkauf_ExterneRechnung()
        {
            Verkauf_ExterneRechnungDokuments = new HashSet<Verkauf_ExterneRechnungDokument>();
            Verkauf_ExterneRechnungPositions = new HashSet<Verkauf_ExterneRechnungPosition>();
        }
    }
}
