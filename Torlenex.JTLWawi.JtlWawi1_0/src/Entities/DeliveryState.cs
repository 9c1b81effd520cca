/*
 * Maps a named delivery state row for one SprachId. Its key is not an identity column and is
 * marked JtlPkGenerated with its table name, and ILanguageEntity.Sprache returns the EfLanguage
 * navigation.
 */
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DeliveryState : EfBaseEntity, ILieferStatus, ILanguageEntity, ICreateableEntity {
	#region Properties
		/// <summary>
		/// PRIMARY KEY (Non identity!)
		/// </summary>
		[JtlPkGenerated("tLieferStatus")]
		public int LieferStatusId { get; set; } // == PK!
		public int SprachId { get; set; }
		public string Name { get; set; }
		public byte[] Rowversion { get; set; }
	#endregion

	#region Non-review Properties
		ISpracheUsed ILanguageEntity.Sprache => Sprache;
		/// <summary>
		/// Lookup entity: EfLanguage
		/// </summary>
		public virtual EfLanguage Sprache { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
