/*
 * Describes one row of dbo.TYPE_spAdresseInsert carrying one address: nullable kInternalId,
 * kInetAdresse and kKunde keys, a set of nvarchar text columns from cFirma through cBundesland,
 * cISO and cUstId, and the two tinyint columns nStandard and nTyp. Every property is either
 * nullable or a reference type, and none is marked Required, so any column may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
	[Table("TYPE_spAdresseInsert", Schema = "dbo")]
	public class TypeSpAdresseInsert
	{
		[Column("kInternalId", TypeName = "int")]
		public Int32? InternalId { get; set; }

		[Column("kInetAdresse", TypeName = "int")]
		public Int32? InetAdresseId { get; set; }

		[Column("kKunde", TypeName = "int")]
		public Int32? KundeId { get; set; }

		[Column("cFirma", TypeName = "nvarchar")]
		public String Firma { get; set; }

		[Column("cAnrede", TypeName = "nvarchar")]
		public String Anrede { get; set; }

		[Column("cTitel", TypeName = "nvarchar")]
		public String Titel { get; set; }

		[Column("cVorname", TypeName = "nvarchar")]
		public String Vorname { get; set; }

		[Column("cName", TypeName = "nvarchar")]
		public String Name { get; set; }

		[Column("cStrasse", TypeName = "nvarchar")]
		public String Strasse { get; set; }

		[Column("cPLZ", TypeName = "nvarchar")]
		public String Plz { get; set; }

		[Column("cOrt", TypeName = "nvarchar")]
		public String Ort { get; set; }

		[Column("cLand", TypeName = "nvarchar")]
		public String Land { get; set; }

		[Column("cTel", TypeName = "nvarchar")]
		public String Tel { get; set; }

		[Column("cZusatz", TypeName = "nvarchar")]
		public String Zusatz { get; set; }

		[Column("cAdressZusatz", TypeName = "nvarchar")]
		public String AdressZusatz { get; set; }

		[Column("cPostID", TypeName = "nvarchar")]
		public String PostId { get; set; }

		[Column("cMobil", TypeName = "nvarchar")]
		public String Mobil { get; set; }

		[Column("cMail", TypeName = "nvarchar")]
		public String Mail { get; set; }

		[Column("cFax", TypeName = "nvarchar")]
		public String Fax { get; set; }

		[Column("cBundesland", TypeName = "nvarchar")]
		public String Bundesland { get; set; }

		/// <summary>
		/// cISO sits beside cLand; both are free nvarchar columns, and this class checks neither
		/// their length nor their format.
		/// </summary>
		[Column("cISO", TypeName = "nvarchar")]
		public String Iso { get; set; }

		/// <summary>
		/// nStandard is tinyint, so Byte? limits it to 0 through 255, or null.
		/// </summary>
		[Column("nStandard", TypeName = "tinyint")]
		public Byte? Standard { get; set; }

		/// <summary>
		/// nTyp is also a Byte?; this class places no check on which values it holds.
		/// </summary>
		[Column("nTyp", TypeName = "tinyint")]
		public Byte? Typ { get; set; }

		[Column("cUstId", TypeName = "nvarchar")]
		public String UstId { get; set; }
	}
}
