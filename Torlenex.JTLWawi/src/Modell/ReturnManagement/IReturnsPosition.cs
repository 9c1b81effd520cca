namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.ProductManagement;

  /// <summary>
  /// One returned item. It carries the required reason, status history entry and delivery note
  /// position, plus an optional condition.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsPosition : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmRetourePosId { get; set; }

    /// <description>NOT NULL, Fk_RmRetoure</description>
    int RmRetoureId { get; set; }

    /// <summary>
    /// Navigation for RmRetoureId.
    /// </summary>
    IReturns Returns { get; set; }

    /// <description>NOT NULL, Fk_RmGrund</description>
    int RmGrundId { get; set; }

    /// <summary>
    /// Grund für die Retoure
    /// </summary>
    IReturnsReason Reason { get; set; }

    /// <description>NOT NULL, Fk_RmStatusVerlauf</description>
    int RmStatusVerlaufId { get; set; }

    /// <summary>
    /// Navigation for RmStatusVerlaufId. It points to the position's current history entry.
    /// </summary>
    IReturnsStatusHistory StatusHistory { get; set; }

    /// <description>NULL, Fk_Zustand</description>
    int? ZustandId { get; set; }

    /// <summary>
    /// Artikel Zustand
    /// </summary>
    IState State { get; set; }

    /// <description>NOT NULL, Fk_LieferscheinPos</description>
    int LieferscheinPosId { get; set; }

    /// <summary>
    /// Position des Lieferscheines
    /// </summary>
    ILieferscheinPos DeliverySlipPosition { get;set; }
    
    /// <description>NOT NULL DEFAULT '', Kommentar des Zustandes</description>
    string ZustandKommentar { get; set; }

    /// <description>NOT NULL DEFAULT '', Kommentar des Grundes</description>
    string GrundKommentar { get; set; }

    /// <description>NOT NULL DEFAULT '', Anzahl der Artikel</description>
    decimal Anzahl { get; set; }

    /// <description>NOT NULL DEFAULT 0.0, Mit Artikel verknüpft</description>
    int ArtikelId { get; set; }

    /// <summary>
    /// Navigation for ArtikelId. The ID is non-nullable, so every position refers to an article.
    /// </summary>
    IArtikel Article { get; set; }

    /// <description>NOT NULL DEFAULT '0', Gutschreiben?</description>
    bool Gutschreiben { get; set; }
  }
}
