namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;

  /// <summary>
  /// Return reason. Einschraenkung here is a flags enum, so 3 means both trading group and
  /// category.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsReason : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmGrundId { get; }

    /// <description>NOT NULL, 1 = grund kann benutzt werden, 0 = grund kann nicht mehr benutzt werden</description>
    bool Aktiv { get; set; }

    /// <description>NULL, (HEX) #FFFFFF für Text weiß und #000000 für Text schwarz</description>
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    string Color { get; set; }
    
    /// <summary>
    /// Array der hex-farbe richtig konvertiert (ARGB, ColorConverter). PropertyIgnore
    /// </summary>
    Color ColorValue { get; set; }
    
    /// <summary>
    /// Übersetzungen des Grundes
    /// </summary>
    IEnumerable<IReturnsReasonLanguage> Languages { get; }
    
    /// <summary>
    /// Liste der zugewiesenen Kategorien
    /// </summary>
    IEnumerable<IReturnsReasonCategory> Categories { get; }

    /// <description>NOT NULL DEFAULT 0, Einschränkungen nach kategorien und/oder warengruppe. 0 = keine, 1 = Warengruppe, 2 = Kategorie, 3 = Warengruppe und Kategorie</description>
    NReturnsReasonRestrict Einschraenkung { get; set; }
  }
}
