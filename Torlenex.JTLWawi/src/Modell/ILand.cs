/*
 * Read-only country record: ISO and ISO3 codes, Kontinent, and Name, NameEng and NameFra.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_Land
	public interface ILand : IEntity
	{
	
		bool EU { get; }
	
		string ISO { get; }
	
		string ISO3 { get; }
	
		string Kontinent { get; }
	
		string Name { get; }
	
		string NameEng { get; }
	
		string NameFra { get; }

	}


}
