using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Eine Entität von JTL-Wawi die einen Nullablen Fremdschlüssel auf Sprache hat.
	/// </summary>
	public interface INullableLanguageEntity : IEntity
	{
		/// <summary>
		/// Die Id einer Sprache oder <see langword="null"/> bei Standard.
		/// </summary>
		int? SprachId { get; set; }

		/// <summary>
		/// Die Sprache. Bei <see langword="null"/> Standard.
		/// </summary>
		ISpracheUsed Sprache { get; }
	}
}
