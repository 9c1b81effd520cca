/*
 * Describes a customer group with Name, a decimal Rabatt, the flags NettoPreise, ShopLogin and
 * Standard, translations through IKundenGruppenSprache, and a key-based attribute store.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
	using System.Collections.Generic;
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KundenGruppe
	public interface IKundenGruppe : IMultiLanguage<IKundenGruppenSprache>, IEntity, ICreateableEntity
	{
	
		int KundenGruppenId { get; set; }
	
		string Name { get; set; }
	
		bool NettoPreise { get; set; }
	
		decimal Rabatt { get; set; }
	
		bool ShopLogin { get; set; }
	
		bool Standard { get; set; }
	
		IEnumerable<IKundenGruppenAttribute> Attribute { get; }

		/// <summary>
		/// Attribute lists the stored rows read-only, while these methods check, read, write and
		/// remove by key. The generic overloads handle nullable IConvertible structs.
		/// </summary>
		bool ExistAttribute(String key);
	
		void SetAttribute(String key, String value);

		String GetAttribute(String key);
	
		T? GetAttribute<T>(String key, IFormatProvider provider = null) where T : struct, IConvertible;

		void SetAttribute<T>(String key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

		Boolean RemoveAttribute(String key);
	}


}
