/*
 * Entity for one stock unit of an article that also implements ILagerArtikel100000 and
 * ILagerArtikel101000. Typed navigations lead to article, order and delivery positions, supplier,
 * warehouse, supplier order and returns position. Explicit interface members return those
 * navigations as model interfaces; every one is read-only except ReturnsPosition, which casts on
 * write.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Modell.V101000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class WarehouseArticle : EfBaseEntity, ILagerArtikel100000, ILagerArtikel101000
  {

    public Int32 LagerArtikelId { get; set; }
    /// <summary>
    /// LagerId, LagerOrtId and WarenlagerId are separate nullable keys; only WarenlagerId has a
    /// matching navigation here, Warenlager.
    /// </summary>
    public Int32? LagerId { get; set; }
    public Int32? LagerOrtId { get; set; }
    public Int32 ArticleId { get; set; }
    public String Seriennummer { get; set; }
    public Decimal Ek { get; set; }
    public String Beschreibung1 { get; set; }
    public String Beschreibung2 { get; set; }
    public Int32? BestellPosId { get; set; }
    public Int32? LieferscheinPosId { get; set; }
    public Int32? LieferantId { get; set; }
    public Int32? WarenlagerId { get; set; }
    public Int32? LieferantenBestellungId { get; set; }
    /// <summary>
    /// Unlike the other position keys this one is not nullable, so the constructor sets 0.
    /// </summary>
    public Int32 PicklistePosId { get; set; }
    public Int32? RmRetourePosId { get; set; }
    /// <summary>
    /// Goods-issue position the unit left with (kWarenausgangPos); null or 0 while it is in stock.
    /// </summary>
    public Int32? WarenausgangPosId { get; set; }
    /// <summary>
    /// Storage place the unit lies on (kWarenLagerPlatz).
    /// </summary>
    public Int32? WarenLagerPlatzId { get; set; }
    public byte[] Rowversion { set; get; }
    public virtual Product Article { get; set; }
    public virtual OrderPosition BestellPos { get; set; }
    public virtual DeliverySlipPosition LieferscheinPos { get; set; }
    public virtual Supplier Lieferant { get; set; }
    public virtual Warehouse Warenlager { get; set; }
    public virtual SupplierOrder LieferantenBestellung { get; set; }
    #region Implementation of ILagerArtikel101000
    /// <summary>
    /// Added for ILagerArtikel101000; the explicit member below reads and writes this same
    /// property.
    /// </summary>
    public virtual ReturnsPosition ReturnsPosition { get; set; }
    #endregion

    /// <summary>
    /// Each explicit ILagerArtikel member below returns its typed navigation unchanged and has no
    /// setter, so links must be changed through the concrete properties.
    /// </summary>
    [NotMapped]
    IArtikel ILagerArtikel.Article => Article;

    [NotMapped]
    IBestellPos ILagerArtikel.BestellPos => BestellPos;

    [NotMapped]
    ILieferscheinPos ILagerArtikel.LieferscheinPos => LieferscheinPos;

    [NotMapped]
    ILieferant ILagerArtikel.Lieferant => Lieferant;

    [NotMapped]
    IWarenLager ILagerArtikel.Warenlager => Warenlager;

    [NotMapped]
    ILieferantenBestellung ILagerArtikel.LieferantenBestellung => LieferantenBestellung;

    /// <summary>
    /// The setter casts to ReturnsPosition, so assigning another IReturnsPosition type throws
    /// InvalidCastException.
    /// </summary>
    [NotMapped]
    Torlenex.JTLWawi.Modell.ReturnManagement.IReturnsPosition ILagerArtikel101000.ReturnsPosition
    {
      get => ReturnsPosition;
      set => ReturnsPosition = (ReturnsPosition)value;
    }

    /// <summary>
    /// PicklistePosId starts at 0; the runtime would assign the same value.
    /// </summary>
    public WarehouseArticle()
    {
      PicklistePosId = 0;
    }
  }
}
