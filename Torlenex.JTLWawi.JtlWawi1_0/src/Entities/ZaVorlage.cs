/*
 * Holds one row of settings as plain nullable properties, keyed by a generated integer id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using Torlenex.JTLWawi.JtlWawi1_0.Ef;


	public class ZaVorlage : EfBaseEntity
	{
		/// <summary>
		/// The attribute takes the table name "tZAVorlage" as its argument.
		/// </summary>
		[JtlPkGenerated("tZAVorlage")]
		public int ZaVorlageId { get; set; }
		public string Name { get; set; }
		public int? Zeilen { get; set; }
		/// <summary>
		/// All Pos fields are nullable bytes, so they can only hold 0 to 255 or null.
		/// </summary>
		public byte? Trenner { get; set; }
		public byte? PosDatum { get; set; }
		public byte? PosVorgang { get; set; }
		public byte? PosVerwendung { get; set; }
		public byte? PosVorname { get; set; }
		public byte? PosName { get; set; }
		public byte? PosUmsatz { get; set; }
		public int? Spalten { get; set; }
		public string ZahlungsArt { get; set; }
		/// <summary>
		/// The numbered PosVerwendung fields are separate columns, not a collection.
		/// </summary>
		public byte? PosVerwendung2 { get; set; }
		public byte? PosVerwendung3 { get; set; }
		public byte? PosVerwendung4 { get; set; }
		public byte? PosVerwendung5 { get; set; }
		public byte? PosVerwendung6 { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
