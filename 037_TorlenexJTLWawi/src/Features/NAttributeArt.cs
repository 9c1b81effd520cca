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
		FreeField = 3
	}
}
