namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Die Art eines Attributes.
	/// </summary>
	public enum NAttributeArt
	{
		/// <summary>
		/// Beliebige Art.
		/// </summary>
		Any = 0,

		/// <summary>
		/// Funktionsattribut.
		/// </summary>
		FunctionAttribute = 1,

		/// <summary>
		/// Attribut.
		/// </summary>
		Attribute = 2,

		/// <summary>
		/// Freifeld.
		/// </summary>
		FreeField = 3,

		/// <summary>
		/// Mehrsprachiges Attribut.
		/// </summary>
		MultiLanguage = 4,

		// Names the JtlWawi1_0 services use for the same kinds.
		Global = Any,
		Alle = Any,
		None = Any,
		Funktionsattribut = FunctionAttribute,
		FieldAttribute = Attribute,
		Einfach = Attribute,
		TextField = FreeField
	}
}
