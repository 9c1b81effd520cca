namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.ComponentModel.DataAnnotations;
  using Torlenex.JTLWawi.Properties;

  /// <summary>
  /// Einschränkungen für Artikel-Zustände
  /// </summary>
  public enum NStateRestriction : byte {
    /// <summary>
    /// Der Abholungsadresse sind keine bestimmten Kategorien zugeordnet.
    /// Artikel und somit auch Rücksendungen von Artikel welche mit dem Grund verknüpft sind, können zugefügt werden.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStateRestriction_None_Name")]
    None = 0,

    /// <summary>
    /// Nur für Rücksendungen, welche manuell erstellt wurden und Artikel mit einer der angegeben Warengruppen.
    /// Entweder hinzugefügt wurden oder verknüpft sind.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStateRestriction_CommodityGroup_Name", Description = "NStateRestriction_CommodityGroup_Description")]
    CommodityGroup = 1,

    /// <summary>
    /// Nur für Rücksendungen, welche manuell erstellt wurden und Artikel mit einer der angegeben Kategorien.
    /// Entweder hinzugefügt wurden oder verknüpft sind.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStateRestriction_Category_Name", Description = "NStateRestriction_Category_Description")]
    Category = 2,

    /// <summary>
    /// Nur für Rücksendungen, welche manuell erstellt wurden und Artikel mit einer der angegeben Warengruppen.
    /// Oder einer der angegebene Kategorien. Entweder hinzugefügt wurden oder verknüpft sind.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "NStateRestriction_CategoryAndCommodityGroup_Name", Description = "NStateRestriction_CategoryAndCommodityGroup_Description")]
    CategoryAndCommodityGroup = 3 
  }
}
