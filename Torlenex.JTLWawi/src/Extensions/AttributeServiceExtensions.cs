using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using IAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;

namespace Torlenex.JTLWawi.Extensions
{
	/// <summary>
	/// Extensions methods for AttributeService
	/// </summary>
	public static class AttributeServiceExtensions
	{
		#region Methods

		/// <summary>
		/// Ensures that a freefield with the given unique name exists. If not, it will be created.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="outputWay">The output way.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		public static IAttribut EnsureFreefieldAttributeExists(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, NAttributeOutputWay outputWay, bool isDefault,  int fieldTypId, string regex, string description, bool isReadOnly = false, string groupName = null, string[] valueList = null)
		{
			if(service == null)
				throw new ArgumentNullException("service");
			// Descriptions longer than 1000 characters are rejected before any lookup, so nothing
			// is read or written for an over-long description.
			if(description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);

			// The lookup is limited to freefields, so a function attribute with the same name does
			// not count as existing and the create call below will then throw
			// InvalidOperationException.
			var attributes = service.GetAttributes(name, NAttributeArt.FreeField);

			// When several freefields share the name, the first one returned is used and none of
			// the other arguments are compared or applied to it.
			if(attributes.Any())
				return attributes.First();

			// Create freefield
			return service.CreateFreefieldAttribute(name, sort, referenceType, outputWay, isDefault, fieldTypId, regex, description, isReadOnly, groupName, valueList);
		}

		/// <summary>
		/// Ensures that a function attribute with the given unique name exists. If not, it will be created.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="outputWay">The output way.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		public static IAttribut EnsureFunctionAttributeExists(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, NAttributeOutputWay outputWay, bool isDefault, int fieldTypId, string regex, string description, bool isReadOnly = false, string groupName = null, string[] valueList = null, params int[] shopIds)
		{
			if (service == null)
				throw new ArgumentNullException("service");
			if (description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);

			// Only function attributes are searched here; a freefield with this name makes
			// CreateFunctionAttribute throw instead of returning it.
			var attributes = service.GetAttributes(name, NAttributeArt.FunctionAttribute);

			// An existing attribute is returned unchanged, even if its shops, value list or
			// read-only flag differ from the arguments.
			if (attributes.Any())
				return attributes.First();

			// Create function attribute
			return service.CreateFunctionAttribute(name, sort, referenceType, isDefault, fieldTypId, regex, description, isReadOnly, groupName, valueList, shopIds);
		}

		/// <summary>
		/// Create a function attribute.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.NotSupportedException">Es können auf Globalen keine Funktions Attribute definiert werden.</exception>
		public static IAttribut CreateFunctionAttribute(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, bool isDefault, int fieldTypId, string regex, string description, bool isReadOnly, string groupName = null, string[] valueList = null, params int[] shopIds)
		{
			if (service == null)
				throw new ArgumentNullException("service");
			if (description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);
			// The name must be unused by attributes of any kind, not just by function attributes.
			if (service.GetAttributes(name, NAttributeArt.Any).Any())
				throw new InvalidOperationException("Das Functions Attribute mit dem Namen " + name + " gibt es bereits");

			var fieldTyp = service.FieldTyps.SingleOrDefault(x => x.FeldTypId == fieldTypId);
			if (fieldTyp == null)
				throw new ArgumentException(Properties.Resources.AttributeServiceExtensions_CreateAttribute_UnkownFieldType, "fieldTypId");

			// A value list is only allowed when the field type is the one named "Wertliste"; an
			// empty array still counts as a value list.
			if (valueList != null && !IsValueListType(service, fieldTypId))
			{
				throw new ArgumentException("Die Werteliste ist Ungültig, da es sich bei dem FeldTyp um keine Werteliste handelt.");
			}

			// Global texts are checked only after the name and field type, so those errors are
			// raised first.
			if (referenceType == NAttributeReferenceType.GlobalText)
				throw new NotSupportedException("Es können auf Globalen keine Funktions Attribute definiert werden.");

			var attribut = service.CreateInstance<IAttribut>();
			attribut.Ausgabeweg = NAttributeOutputWay.Normal;
			attribut.Beschreibung = description;
			attribut.Bezugstyp = referenceType;
			attribut.GruppeName = groupName;
			attribut.IstFreifeld = false;
			attribut.IstMehrsprachig = false;
			attribut.IstStandard = isDefault;
			// The regex is kept only for string field types; for other types RegEx keeps whatever
			// value the new instance starts with.
			if (fieldTyp.DatenTyp == NFreeFieldType.String)
				attribut.RegEx = regex;
			attribut.Sortierung = sort;
			attribut.FeldTypId = fieldTypId;

			// Version 1.2.0.0 and newer
			if (attribut is Modell.V102000.AttributeUsage.IAttribut102000 attribut102000)
				attribut102000.ReadOnly = isReadOnly;

			// The attribute is saved before its names, values and shops are set, since those calls
			// take the saved attribute.
			service.AddOrUpdateAttribute(attribut);
			// The name is stored under language id 0, not under the default language used by the
			// localizable variant.
			service.SetAttributeLocalized(attribut, new LocalizedName(0, name));

			if (valueList != null)
				service.SetAttributeLocalizedValue(attribut, new LocalizedValues(0, valueList));

			// A null or empty shop list leaves the attribute without any shop assignment.
			if (shopIds != null && shopIds.Any())
				service.SetAttributeShops(attribut, shopIds.ToArray());

			return attribut;
		}

		/// <summary>
		/// Create a function attribute.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.NotSupportedException">Es können auf Globalen keine Funktions Attribute definiert werden.</exception>
		public static IAttribut CreateFunctionAttribute(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, bool isDefault,  int fieldTypId, string regex, string description, string groupName = null, string[] valueList = null, params int[] shopIds)
		{
			// Passes isReadOnly as false.
			return CreateFunctionAttribute(service, name, sort, referenceType, isDefault, fieldTypId, regex, description, false, groupName, valueList, shopIds);
		}

		private static bool IsValueListType(IAttributeService service, int fieldTypId)
		{
			var list = service.FieldTyps;
			// Single throws if the field type id is missing or duplicated; callers run the
			// SingleOrDefault check first, so an unknown id fails with ArgumentException before
			// this point.
			var item = list.Single(x => x.FeldTypId == fieldTypId);
			return item.Name == "Wertliste";
		}

		/// <summary>
		/// Create a freefield attribute.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="outputWay">The output way.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.NotSupportedException">Es können auf Globalen keine Freifeld Attribute definiert werden.</exception>
		public static IAttribut CreateFreefieldAttribute(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, NAttributeOutputWay outputWay,
			bool isDefault, int fieldTypId, string regex, string description, string groupName = null, string[] valueList = null)
		{
			// Passes isReadOnly as false.
			return CreateFreefieldAttribute(service, name, sort, referenceType, outputWay, isDefault, fieldTypId, regex, description, false, groupName, valueList);
		}

		/// <summary>
		/// Create a freefield attribute.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="outputWay">The output way.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">The value list.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.NotSupportedException">Es können auf Globalen keine Freifeld Attribute definiert werden.</exception>
		public static IAttribut CreateFreefieldAttribute(this IAttributeService service, string name, int sort, NAttributeReferenceType referenceType, NAttributeOutputWay outputWay,
			bool isDefault, int fieldTypId, string regex, string description, bool isReadOnly, string groupName = null, string[] valueList = null)
		{
			if (service == null)
				throw new ArgumentNullException("service");
			if (description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);
			// The name must be unused by attributes of any kind, not just by freefields.
			if (service.GetAttributes(name, NAttributeArt.Any).Any())
				throw new InvalidOperationException("Das Freifeld mit dem Namen " + name + " gibt es bereits");

			var fieldTyp = service.FieldTyps.SingleOrDefault(x => x.FeldTypId == fieldTypId);
			if (fieldTyp == null)
				throw new ArgumentException(Properties.Resources.AttributeServiceExtensions_CreateAttribute_UnkownFieldType, "fieldTypId");

			if (valueList != null && !IsValueListType(service, fieldTypId))
			{
				throw new ArgumentException("Die Werteliste ist Ungültig, da es sich bei dem FeldTyp um keine Werteliste handelt.");
			}

			if (referenceType == NAttributeReferenceType.GlobalText)
				throw new NotSupportedException("Es können auf Globalen keine Freifeld Attribute definiert werden.");

			var attribut = service.CreateInstance<IAttribut>();
			// The freefield gets the output way passed in outputWay.
			attribut.Ausgabeweg = outputWay;
			attribut.Beschreibung = description;
			attribut.Bezugstyp = referenceType;
			attribut.GruppeName = groupName;
			attribut.IstFreifeld = true;
			attribut.IstMehrsprachig = false;
			attribut.IstStandard = isDefault;
			// RegEx is reset to empty first, so non-string field types never keep a regex.
			attribut.RegEx = string.Empty;
			if (fieldTyp.DatenTyp == NFreeFieldType.String)
				attribut.RegEx = regex;
			attribut.Sortierung = sort;
			attribut.FeldTypId = fieldTypId;

			// Version 1.2.0.0 and newer
			if (attribut is Modell.V102000.AttributeUsage.IAttribut102000 attribut102000)
				attribut102000.ReadOnly = isReadOnly;

			service.AddOrUpdateAttribute(attribut);
			// Freefields are not multilingual, so the name is stored once under language id 0.
			service.SetAttributeLocalized(attribut, new LocalizedName(0, name));

			if (valueList != null)
				service.SetAttributeLocalizedValue(attribut, new LocalizedValues(0, valueList));

			return attribut;
		}

		/// <summary>
		/// Creates a localized freefield.
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="name">The name.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="referenceType">Type of the reference.</param>
		/// <param name="isDefault">if set to <c>true</c> [is default].</param>
		/// <param name="fieldTypId">The field typ id.</param>
		/// <param name="regex">The regex.</param>
		/// <param name="description">The description.</param>
		/// <param name="additionalNames">A list of additional <see cref="LocalizedName"/>.</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="valueList">A list of <see cref="LocalizedValues"/>.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">service</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">description - <see cref="Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong" /></exception>
		/// <exception cref="System.InvalidOperationException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.NotSupportedException">Es können auf Globalen keine Attribute definiert werden.</exception>
		public static IAttribut CreateLocalizableAttribute(this IAttributeService service, string name, IEnumerable<LocalizedName> additionalNames, int sort, 
			NAttributeReferenceType referenceType, bool isDefault, int fieldTypId, string regex, string description,
			string groupName = null, IEnumerable<LocalizedValues> valueList = null, params int[] shopIds)
		{
			if (service == null)
				throw new ArgumentNullException("service");
			if (description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);
			// Only function attributes with this name block creation here; a freefield or
			// localized attribute with the same name is not checked.
			if (service.GetAttributes(name, NAttributeArt.FunctionAttribute).Any())
				throw new InvalidOperationException("Das Functions Attribute mit dem Namen " + name + " gibt es bereits");

			var fieldTyp = service.FieldTyps.SingleOrDefault(x => x.FeldTypId == fieldTypId);
			if (fieldTyp == null)
				throw new ArgumentException(Properties.Resources.AttributeServiceExtensions_CreateAttribute_UnkownFieldType, "fieldTypId");

			if (valueList != null && !IsValueListType(service, fieldTypId))
			{
				throw new ArgumentException("Die Werteliste ist Ungültig, da es sich bei dem FeldTyp um keine Werteliste handelt.");
			}

			if (referenceType == NAttributeReferenceType.GlobalText)
				throw new NotSupportedException("Es können auf Globalen keine Attribute definiert werden.");

			var attribut = service.CreateInstance<IAttribut>();
			attribut.Ausgabeweg = NAttributeOutputWay.Normal;
			attribut.Beschreibung = description;
			attribut.Bezugstyp = referenceType;
			attribut.GruppeName = groupName;
			attribut.IstFreifeld = false;
			// Marked multilingual, so the names are stored per language id instead of under id 0.
			attribut.IstMehrsprachig = true;
			attribut.IstStandard = isDefault;
			attribut.RegEx = string.Empty;
			if (fieldTyp.DatenTyp == NFreeFieldType.String)
				attribut.RegEx = regex;
			attribut.Sortierung = sort;
			attribut.FeldTypId = fieldTypId;

			service.AddOrUpdateAttribute(attribut);

			// The primary name goes under the default language, and entries in additionalNames for
			// that language are skipped so they cannot overwrite it.
			int defaultLanguageId = service.GetDefaultLanguage();
			service.SetAttributeLocalized(attribut, new LocalizedName(defaultLanguageId, name));

			// This list of activated language ids is only reduced here and never read afterwards,
			// so unnamed languages get no empty entry as they do for global texts.
			IList<int> languageIdsOfActivatedLanguages = service.ActivatedSprachen.Select(x => x.SprachIdUsed).ToList();
			// additionalNames must not be null, or enumeration throws ArgumentNullException.
			foreach (var localizedName in additionalNames.Where(x => x.LanguageId != defaultLanguageId))
			{
				languageIdsOfActivatedLanguages.Remove(localizedName.LanguageId);
				service.SetAttributeLocalized(attribut, localizedName);
			}

			if (valueList != null)
			{
				// Each LocalizedValues entry is written in turn; its language is set by the
				// caller.
				foreach (var localizedValue in valueList)
					service.SetAttributeLocalizedValue(attribut, localizedValue);
			}

			if (shopIds != null && shopIds.Any())
				service.SetAttributeShops(attribut, shopIds.ToArray());

			return attribut;
		}

		/// <summary>
		/// Creates the global text with this name, or updates it if it exists, so calling it again
		/// changes the existing row instead of adding one.
		/// </summary>
		public static IAttribut CreateGlobalText(this IAttributeService service, string name, int sort, bool isDefault,
			string description, string groupName = null, params LocalizedName[] localizedValues)
		{
			if (service == null)
				throw new ArgumentNullException("service");
			if (description != null && description.Length > 1000)
				throw new ArgumentOutOfRangeException("description", description.Length, Properties.Resources.AttributeServiceExtensions_CreateAttribute_DescriptionToLong);

			// No duplicate-name check is done, because an existing global text is reused and all
			// its fields are overwritten below.
			var attribut = service.GetGlobalAttribute(name);
			if (attribut == null)
				attribut = service.CreateInstance<IAttribut>();

			attribut.Ausgabeweg = NAttributeOutputWay.Normal;
			attribut.Beschreibung = description ?? string.Empty;
			attribut.Bezugstyp = NAttributeReferenceType.GlobalText;
			attribut.GruppeName = groupName ?? string.Empty;
			attribut.IstFreifeld = false;
			attribut.IstMehrsprachig = true;
			attribut.IstStandard = isDefault;
			attribut.RegEx = string.Empty;
			attribut.Sortierung = sort;
			// The field type id is fixed at 3, the text type marked by the comment, so no field
			// type lookup is needed.
			attribut.FeldTypId = 3; // Text!

			service.AddOrUpdateAttribute(attribut);

			// The name argument is never stored as a localized entry; each value in
			// localizedValues, including one for the default language, is stored as given.

			// Activated languages that get no value from localizedValues are given an empty string
			// below, so every activated language ends up with an entry. For example, with
			// languages 1, 2 and 3 activated, default 1 and a value only for 2, languages 1 and 3
			// get an empty entry.
			IList<int> languageIdsOfActivatedLanguages = service.ActivatedSprachen.Select(x => x.SprachIdUsed).ToList();
			foreach (var localizedName in localizedValues)
			{
				// Languages given a value are removed from this list, so only languages without a
				// value get an empty entry.
				languageIdsOfActivatedLanguages.Remove(localizedName.LanguageId); // Ensure an illegal empty entry is not be loaded
				service.SetGlobalAttributesValues(attribut, localizedName);
			}
			// Ensure an illegal empty entry is not be loaded
			foreach (int languageId in languageIdsOfActivatedLanguages)
				service.SetGlobalAttributesValues(attribut, new LocalizedName(languageId, string.Empty));

			return attribut;
		}

		#endregion
	}
}
