/*
 * Maps a row with nullable ids, the raw Bild bytes, a Dateigroesse and a Hash string; nothing in
 * this class keeps Dateigroesse or Hash in step with the bytes.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DbeS_VariationsBildView : EfBaseEntity
{
	public int EigenschaftWertPictId { get; set; }
	public Nullable<int> EigenschaftWertId { get; set; }
	public Nullable<int> PlattformId { get; set; }
	public Nullable<int> ShopId { get; set; }
	public Nullable<int> BildId { get; set; }
	public Nullable<byte> Inet { get; set; }
	public byte[] Bild { get; set; }
	public int Dateigroesse { get; set; }
	public string Hash { get; set; }
}
}
