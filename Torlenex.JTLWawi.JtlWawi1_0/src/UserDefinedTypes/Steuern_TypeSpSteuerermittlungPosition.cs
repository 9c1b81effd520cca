/*
 * Describes one row of Steuern.TYPE_spSteuerermittlung_Position: a position keyed by the Required
 * kPosition and kVorgang, with nullable nPositionstyp, kArtikel, fSummeBrutto, fMwSt,
 * kSteuerklasse, kSteuerschluessel and the nIstStuecklistenkind flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spSteuerermittlung_Position", Schema = "Steuern")]
	public class Steuern_TypeSpSteuerermittlungPosition
	{
		[Required]
		[Column("kPosition", TypeName = "int")]
		public Int32 PositionId { get; set; }

		[Required]
		[Column("kVorgang", TypeName = "int")]
		public Int32 VorgangId { get; set; }

		[Column("nPositionstyp", TypeName = "tinyint")]
		public Byte? Positionstyp { get; set; }

		[Column("kArtikel", TypeName = "int")]
		public Int32? ArtikelId { get; set; }

		/// <summary>
		/// The Decimal? columns take null when no sum or rate is given.
		/// </summary>
		[Column("fSummeBrutto", TypeName = "decimal")]
		public Decimal? SummeBrutto { get; set; }

		[Column("fMwSt", TypeName = "decimal")]
		public Decimal? MwSt { get; set; }

		[Column("kSteuerklasse", TypeName = "int")]
		public Int32? SteuerklasseId { get; set; }

		[Column("kSteuerschluessel", TypeName = "int")]
		public Int32? SteuerschluesselId { get; set; }

		/// <summary>
		/// bit maps to Boolean?, so the flag is true, false or null.
		/// </summary>
		[Column("nIstStuecklistenkind", TypeName = "bit")]
		public Boolean? IstStuecklistenkind { get; set; }
	}
}
