namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Article condition. It carries the marketplace codes used when exporting to Google, eBay and
  /// Amazon.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IState : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int ZustandId { get; set; }

    /// <description>NULL, Zusatz an den Artikelnamen </description>
    string Suffix { get; set; }

    /// <description>NOT NULL, 1 = Zustand kann genutzt werden, 0 = Zustand kann nicht mehr genutzt werden.</description>
    bool Aktiv { get; set; }

    /// <description>(HEX NULL) #FFFFFF für Text weiß und #000000 für Text schwarz</description>
    string Color { get; set; }
    
    /// <summary>
    /// Array der hex-farbe richtig konvertiert (ARGB, ColorConverter). PropertyIgnore
    /// </summary>
    Color ColorValue { get; set; }

    /// <summary>
    /// Art des Zustandes
    /// </summary>
    NArticleStateType StateType { get; set; }

    /// <summary>
    /// Übersetzungen des Zustandes
    /// </summary>
    IEnumerable<IStateLanguage> Languages { get; }
    
    /// <summary>
    /// Liste der zugewiesenen Kategorien
    /// </summary>
    IEnumerable<IStateCategory> Categories { get; }
    
    /// <summary>
    /// Liste der zugewiesenen Warengruppen
    /// </summary>
    IEnumerable<IStateTradingGroup> TradingGroups { get; }

    /// <summary>
    /// NOT NULL, Einschränkungen nach kategorien und/oder warengruppe. 0 = keine, 1 = Warengruppe, 2 = Kategorie, 3 = Warengruppe und Kategorie
    /// </summary>
    NStateRestriction Einschraenkung { get; set; }
    
    /// <description>
    /// NULL, Google-Code wird für den Google-Export benutzt. Für die Syn-Plugins muss der NGoogleCode 
    /// genutzt werden um auf den Ausgabewert zu kommen.
    /// </description>
    NGoogleCode Code { get; set; }

    /// <description>
    /// NULL, Ebay-Code wird für die Syn-Plugins benutzt. Für den Google-Export muss der NEbayCode 
    /// genutzt werden um auf den Ausgabewert zu kommen.
    /// </description>
    NEbayCode EbayCode { get; set; }

    /// <description>
    /// NULL, Amazon-Code wird für die Syn-Plugins benutzt. Für den Google-Export muss der NAmazonCode 
    /// genutzt werden um auf den Ausgabewert zu kommen.
    /// </description>
    NAmazonCode AmazonCode { get; set; }
  }
}
