/*
 * Describes one value of an article property by EigenschaftId, with translations through
 * IEigenschaftWertSprache, prices in Aufpreis and AufpreisNetto, plus GewichtDiff, Lagerbestand,
 * Packeinheit and a nullable Sort.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_EigenschaftWert
	public interface IEigenschaftWert : IMultiLanguage<IEigenschaftWertSprache>, IEntity, ICreateableEntity
	{
	
		bool Aktiv { get; set; }
	
		string ArtNr { get; set; }
	
		decimal Aufpreis { get; set; }
	
		decimal AufpreisNetto { get; set; }
	
		string Barcode { get; set; }
	
		int EigenschaftId { get; set; }
	
		int EigenschaftWertId { get; set; }
	
		decimal GewichtDiff { get; set; }
	
		bool Inet { get; set; }
	
		decimal Lagerbestand { get; set; }
	
		string Name { get; set; }
	
		decimal Packeinheit { get; set; }
	
		int? Sort { get; set; }

	}


}
