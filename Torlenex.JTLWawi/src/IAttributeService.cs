using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.AttributeUsage;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides an interface to an attribute service
	/// </summary>
	[SuppliedVersion("1.0.0.0")]
	public interface IAttributeService : IBaseService
	{
		/// <summary>
		/// Gets the attributes.
		/// </summary>
		IQueryable<IAttribut> Attributs { get; }

		/// <summary>
		/// Gets the attribute languages.
		/// </summary>
		IQueryable<IAttributLanguage> AttributLanguages { get; }

		/// <summary>
		/// Gets the field types.
		/// </summary>
		IQueryable<IFeldTyp> FieldTyps { get; }

		/// <summary>
		/// Gets the wawi attributes.
		/// </summary>
		IQueryable<IWawiAttribut> WawiAttributs { get; }

		/// <summary>
		/// Gets the wawi attribute languages.
		/// </summary>
		IQueryable<IWawiAttributLanguage> WawiAttributLanguages { get; }

		/// <summary>
		/// Adds or updates the attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		int AddOrUpdateAttribute(IAttribut attribut);

		/// <summary>
		/// Adds or updates the attribute language.
		/// </summary>
		/// <param name="attribut">The attribute language.</param>
		int AddOrUpdateAttributeLanguage(IAttributLanguage attribut);

		/// <summary>
		/// Sets the localized names of the attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="localizedNames">The localized names.</param>
		void SetAttributeLocalized(IAttribut attribut, params LocalizedName[] localizedNames);

		/// <summary>
		/// Sets the localized values of the attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="localizedValueList">The localized values.</param>
		void SetAttributeLocalizedValue(IAttribut attribut, params LocalizedValues[] localizedValueList);

		/// <summary>
		/// Sets the shops of the attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="shopIds">The shop identifiers.</param>
		void SetAttributeShops(IAttribut attribut, params int[] shopIds);

		/// <summary>
		/// Gets the attributes with the given name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="art">The attribute art.</param>
		IQueryable<IAttribut> GetAttributes(string name, NAttributeArt art = NAttributeArt.Any);

		/// <summary>
		/// Sets the global attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="name">The name.</param>
		void SetGlobalAttribute(IAttribut attribut, string name);

		/// <summary>
		/// Sets the values of the global attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="localizableValues">The localized values.</param>
		void SetGlobalAttributesValues(IAttribut attribut, params LocalizedName[] localizableValues);

		/// <summary>
		/// Gets the value of the global attribute.
		/// </summary>
		/// <param name="attribut">The attribute.</param>
		/// <param name="languageId">The language identifier.</param>
		string GetGlobalAttributesValue(IAttribut attribut, int languageId);

		/// <summary>
		/// Gets the global attribute.
		/// </summary>
		/// <param name="name">The name.</param>
		IAttribut GetGlobalAttribute(string name);
	}
}
