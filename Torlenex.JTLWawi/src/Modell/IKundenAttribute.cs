/*
 * Read-only name/value attribute of a customer; KundenId is nullable, and Name and Value carry
 * MaxLength(255).
 */
namespace Torlenex.JTLWawi.Modell
{
    using System.ComponentModel.DataAnnotations;
	// Interface für Modell_KundenAttribut
	[SuppliedVersion("1.0.0", "1.4.0")]
	public interface IKundenAttribute : IEntity
	{
		int KundenAttributeId { get; }
		int? KundenId { get; }
		IKunde Kunde { get; }
		[MaxLength(255)]
		string Name { get; }
		[MaxLength(255)]
		string Value { get; }
	}
}
