namespace Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly {
  using System; 
  using System.Diagnostics.CodeAnalysis; 
  using Torlenex.Utils;
  using Torlenex.JTLWawi.Modell.ViewsOnly;

    /// <summary>
    /// Read-only view that joins return positions with their delivery note, shipping and pricing
    /// data. All members are get-only.
    /// </summary>
    [SuppliedVersion("1.1.0.0")]
    public interface IReturnsPositionView : IReadOnlyEntity, IEntity, ISupportFeatures<IEntity> {
      /// <description>Artikelnummer des Artikels</description>
      string ArtNr { get; }

      /// <description>Kundenbosheit, ob dieser Artikel teilbar ist</description>
      bool Teilbar { get; }

      /// <description>ArtikelId des Vaterartikels, sofern unterartikel vorhanden sind</description>
      int? VaterArtikel { get; }

      /// <description>Name des Artikels</description>
      string Name { get; }

      /// <description>Liefernummer des Artikels</description>
      string LieferscheinNr { get; } 

      /// <description>Tage seit die Lieferung des Artikels herausgegangen ist.</description>
      int? TageSeitVersand { get; }

      /// <description>Die Anzahl, die in der tretourepos ausgewiesen wird</description>
      decimal Anzahl { get; }

      /// <description>Datum im tversand, was vorher in Flags stand</description>
      DateTime? Versendet { get; }

      /// <description>ArtikelID in der Retourenposition</description>
      int ArtikelId { get; }

      /// <description>RetourenID in der Retourenposition</description>
      int RmRetoureId { get; }

      /// <description>Retouren-Positionsid</description>
      int RmRetourePosId { get; }

      /// <description>Retounens-Statusid</description>
      int RmStatusId { get; }

      /// <description>Aus der LieferscheinPos Id Tabelle</description>
      int LieferscheinPos { get; } 

      /// <description>Grund für die Retoure</description>
      int RmGrundId { get; }

      /// <description>Kommentar des Grundes</description>
      string GrundKommentar { get; }

      /// <description>Kommentar des Zustandes</description>
      string ZustandKommentar { get; }

      /// <summary>
      /// Condition of the position. Nullable, as on IReturnsPosition.
      /// </summary>
      int? ZustandId { get; }

      /// <description>Nicht benutzt</description>
      bool Gutschreiben { get; }

      /// <description>Anzahl des Lieferscheines für den dazugehörigen Artikel</description>
      decimal? AnzahlLieferschein { get; }

      /// <description>Summe der Retoure</description>
      string String { get; } 

      /// <description>Lieferschein-Verkaufspreis des Artikels, genutzt für die Retouren-Position (inklusive Steuern)</description>
      decimal? VkPreis { get; }

      /// <description>Lieferschein-Verkaufspreis des Artikels, genutzt für die Retouren-Position (exklusive Steuern)</description>
      decimal? VkNetto { get; }

      /// <description>Steuersatz</description>
      decimal? MwSt { get; }

      /// <description>Artikelrabatt des Artikels</description>
      decimal? Rabatt { get; }
      
      /// <description>Nur, unwichtig</description>
      string Zustand { get; }

      /// <description>Nur, unwichtig</description>
      string Grund { get; } 

      /// <description>Nur, unwichtig</description>
      decimal? Ungebucht { get; }
    }
}
