/*
 * Holds one row of a result set as plain settable properties with no behaviour; dLieferdatum is
 * the only nullable member, so only it can be null.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class Torlenex_GetArticleChangesReturnModel
  {
    public Int32 kArtikel { get; set; }
    public Int32 kShop { get; set; }
    public Int32 nAktion { get; set; }
    public Decimal fVerfuegbar { get; set; }
    public Decimal fVerfuegbarGesperrt { get; set; }
    public Decimal fZulauf { get; set; }
    public DateTime? dLieferdatum { get; set; }
    public Boolean nTeilbar { get; set; }
    public Boolean nLagerKleinerNull { get; set; }
    public Decimal fNettoPreis { get; set; }
    public Decimal fRabatt { get; set; }
  }
}
