/*
 * Read-only view of a named string attribute of a category; every member has only a getter.
 */
namespace Torlenex.JTLWawi.Modell
{
    using JetBrains.Annotations;

    // Interface für Modell_KategorieAttribut
    public interface IKategorieAttribute : IEntity
	{	
        int KategorieAttributeId { get; }
	    int KategorieId { get; }
		IKategorie Kategorie { get; }
		string Name { get; }
		string Value { get; }
	}
}
