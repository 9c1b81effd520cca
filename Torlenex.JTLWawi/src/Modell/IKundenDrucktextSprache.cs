/*
 * Holds, for one language and KundenDrucktextId, the separate strings RechnungsText, AuftragsText,
 * AngebotsText, GutschriftText and LieferscheinText.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KundenDrucktextSprache
	public interface IKundenDrucktextSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int KundenDrucktextId { get; set; }
	
		string RechnungsText { get; set; }
	
		string AuftragsText { get; set; }
	
		string AngebotsText { get; set; }
	
		string GutschriftText { get; set; }
	
		string LieferscheinText { get; set; }

	}


}
