/*
 * Describes a delivery status by id and name, tied to a language through ILanguageEntity.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_LiefStatu
	public interface ILieferStatus : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int LieferStatusId { get; set; }
	
		string Name { get; set; }

	}


}
