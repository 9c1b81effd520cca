using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100010;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	/// <summary>
	/// Object zur Tabelle 'tSteuerklasse'.<br />
	/// </summary>
	[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public partial class TaxClass : EfBaseEntity, ISteuerklasse, ISteuerklasse100010
	{
		public TaxClass()
		{
		    TaxType = NTaxClassType.NormalRate;
			Verkauf_AuftragPositions = new HashSet<Verkauf_AuftragPosition>();
			Rechnung_RechnungPositions = new HashSet<Rechnung_RechnungPosition>();
		}

		/// <summary>
		/// Primärschlüssel.<br />
		/// datentype: integer<br />
		/// 
		/// Primärschlüssel<br />
		/// Column name: <b>kSteuerklasse</b><br />
		/// Alias: <b>$SteuerklasseTableAlias.SteuerklasseId</b>
		/// </summary>
		public int SteuerklasseId { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(75)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 75<br />
		/// Column name: <b>cName</b><br />
		/// Alias: <b>$SteuerklasseTableAlias.Name</b>
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// datentype: int<br />
		/// <br />
		/// Column name: <b>nStandard</b><br />
		/// Alias: <b>$SteuerklasseTableAlias.Standard</b>
		/// </summary>
		public bool Standard { get; set; }
		
		/// <summary>
		/// datentype: int<br />
		/// <br />
		/// Column name: <b>bUsedForAuctions</b><br />
		/// Alias: <b>$SteuerklasseTableAlias.UsedForAuctions</b>
		/// </summary>
		public NTaxClassType TaxType { get; set; }
		
		/// <summary>
		/// datentype: timestamp<br />
		/// <br />
		/// Das ist eine globale Kennung einer Datenbank. Sie wird bei ''jedem'' Insert &amp; Update automatisch hochgezählt.<br />
		/// Muss bei einem Insert immer NULL sein.<br />
		/// Column name: <b>dtTimeStamp</b><br />
		/// Alias: <b>$SteuerklasseTableAlias.Rowversion</b>
		/// </summary>
		public byte[] Rowversion { get; set; }

		public virtual ICollection<Rechnung_RechnungPosition> Rechnung_RechnungPositions { get; set; } // Rechnung_RechnungPosition.FK_Rechnung_RechnungPosition_tSteuerklasse
		public virtual ICollection<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; } // Verkauf_AuftragPosition.FK_Verkauf_AuftragPosition_tSteuerklasse

		private ICollection<RateOfTax> _steuersaetze;
		private ICollection<ISteuersatz> _wrapperSteuersaetze;

		[NotMapped]
		IEnumerable<ISteuersatz> ISteuerklasse.Steuersaetze => _wrapperSteuersaetze ?? (_wrapperSteuersaetze = new CastCollection<ISteuersatz, RateOfTax>(Steuersaetze));

		public virtual ICollection<RateOfTax> Steuersaetze
		{
			get => _steuersaetze ?? (_steuersaetze = new HashSet<RateOfTax>());
		}
	}
}
