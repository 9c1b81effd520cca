using System.CodeDom.Compiler;
using System.Collections.Generic;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{

	/// <summary>
	/// Object zur Tabelle 'tSteuerSchluessel'.<br />
	/// </summary>
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public partial class TaxKey : EfBaseEntity, ISteuerSchluessel
	{
		public TaxKey()
		{
			Verkauf_AuftragPositions = new HashSet<Verkauf_AuftragPosition>();
			Rechnung_RechnungPositions = new HashSet<Rechnung_RechnungPosition>();
		}

		/// <summary>
		/// Primärschlüssel.<br />
		/// datentype: integer<br />
		/// 
		/// Primärschlüssel<br />
		/// Column name: <b>kSteuerschluessel</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.SteuerschluesselId</b>
		/// </summary>
		public int SteuerschluesselId { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(255)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 255<br />
		/// Column name: <b>cName</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.Name</b>
		/// </summary>
		public string Name { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cSteuerKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.SteuerKonto</b>
		/// </summary>
		public string SteuerKonto { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cSKontoKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.SKontoKonto</b>
		/// </summary>
		public string SKontoKonto { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cBonusKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.BonusKonto</b>
		/// </summary>
		public string BonusKonto { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cErloesKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.ErloesKonto</b>
		/// </summary>
		public string ErloesKonto { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cAusbuchungskonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.Ausbuchungskonto</b>
		/// </summary>
		public string Ausbuchungskonto { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(10)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 10<br />
		/// Column name: <b>cAnzahlungsKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.AnzahlungsKonto</b>
		/// </summary>
		public string AnzahlungsKonto { get; set; }
		
		/// <summary>
		/// datentype: bit<br />
		/// <br />
		/// Column name: <b>nAnzahlung</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.Anzahlung</b>
		/// </summary>
		public bool Anzahlung { get; set; }
		
		/// <summary>
		/// datentype: bit<br />
		/// <br />
		/// Column name: <b>nAutomatikKonto</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.AutomatikKonto</b>
		/// </summary>
		public bool AutomatikKonto { get; set; }
		
		/// <summary>
		/// datentype: integer<br />
		/// <br />
		/// Column name: <b>kSchluesselnummer</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.Schluesselnummer</b>
		/// </summary>
		public int? Schluesselnummer { get; set; }
		
		/// <summary>
		/// datentype: timestamp<br />
		/// <br />
		/// Das ist eine globale Kennung einer Datenbank. Sie wird bei ''jedem'' Insert &amp; Update automatisch hochgezählt.<br />
		/// Muss bei einem Insert immer NULL sein.<br />
		/// Column name: <b>dtTimeStamp</b><br />
		/// Alias: <b>$SteuerSchluesselTableAlias.Rowversion</b>
		/// </summary>
		public byte[] Rowversion { get; set; }

		public virtual ICollection<Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; } // Rechnung_RechnungPosition.FK_Rechnung_RechnungPosition_tSteuerschluessel
		public virtual ICollection<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; } // Verkauf_AuftragPosition.FK_Verkauf_AuftragPosition_tSteuerschluessel
	}
}
