/*
 * Read-only name/value attribute row that belongs to one customer group by KundenGruppenId.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_KundenGruppenAttribut
	public interface IKundenGruppenAttribute : IEntity
	{
	
		int KundenGruppenAttributeId { get; }
	
		int KundenGruppenId { get; }
	
		IKundenGruppe KundenGruppe { get; }
	
		string Name { get; }
	
		string Value { get; }

	}


}
