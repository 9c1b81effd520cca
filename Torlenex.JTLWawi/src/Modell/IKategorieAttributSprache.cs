/*
 * Holds one language's value of a category attribute in the typed fields WertVarchar, WertInt,
 * WertDecimal and WertDateTime, with Wert as a getter-only object view.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KategorieAttributSprache
	public interface IKategorieAttributSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
		int KategorieAttributeId { get; set; }
		object Wert { get; }
		string WertVarchar { get; set; }
		int? WertInt { get; set; }
		decimal WertDecimal { get; set; }
		DateTime? WertDateTime { get; set; }
	}
}
