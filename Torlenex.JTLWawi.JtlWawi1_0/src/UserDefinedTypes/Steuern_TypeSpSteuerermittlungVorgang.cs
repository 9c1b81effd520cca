/*
 * Describes one row of Steuern.TYPE_spSteuerermittlung_Vorgang: a Required kVorgang key plus
 * nullable kFirma, nSteuertyp, nSteuersonderbehandlung and kVersandArt values. It also holds
 * nvarchar country ISO and Bundesland strings for the Versandland, the Lieferland and the
 * Rechnungsland, and a cKundeUstId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spSteuerermittlung_Vorgang", Schema = "Steuern")]
	public class Steuern_TypeSpSteuerermittlungVorgang
	{
		[Required]
		[Column("kVorgang", TypeName = "int")]
		public Int32 VorgangId { get; set; }

		[Column("kFirma", TypeName = "int")]
		public Int32? FirmaId { get; set; }

		/// <summary>
		/// The ISO strings are plain nvarchar, and this class checks neither their length nor their
		/// code format.
		/// </summary>
		[Column("cVersandlandIso", TypeName = "nvarchar")]
		public String VersandlandIso { get; set; }

		[Column("cKundeUstId", TypeName = "nvarchar")]
		public String KundeUstId { get; set; }

		/// <summary>
		/// nSteuertyp is a full int, while nSteuersonderbehandlung below is tinyint and holds only
		/// 0 through 255.
		/// </summary>
		[Column("nSteuertyp", TypeName = "int")]
		public Int32? Steuertyp { get; set; }

		[Column("nSteuersonderbehandlung", TypeName = "tinyint")]
		public Byte? Steuersonderbehandlung { get; set; }

		[Column("kVersandArt", TypeName = "int")]
		public Int32? VersandArtId { get; set; }

		[Column("cLieferlandIso", TypeName = "nvarchar")]
		public String LieferlandIso { get; set; }

		[Column("cLieferbundesland", TypeName = "nvarchar")]
		public String Lieferbundesland { get; set; }

		[Column("cRechnungslandIso", TypeName = "nvarchar")]
		public String RechnungslandIso { get; set; }

		[Column("cRechnungsbundesland", TypeName = "nvarchar")]
		public String Rechnungsbundesland { get; set; }
	}
}
