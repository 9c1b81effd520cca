/*
 * Wraps one ERP attribute as a read-only, typed additional field for the host's field service. The
 * constructor copies name, group and description from the attribute, builds the identifier, and
 * turns the numeric ERP type into a TypeCode plus multi-line and multi-value flags; the properties
 * don't change after that. The attribute is kept so that the original id, the original entity and
 * the view model's sort order can be taken from it later.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Catel.IoC;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using IAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	class AdditionalField : EntityAdditionalFieldBase
	{
		private readonly IAttribut _attribute;
		public const string ErpPrefix = "JTL-ERP";

		public AdditionalField(string name, string identifierPrefix, IAttribut attribute, int type, EntityType entityType, EntityAdditionalFieldType additionalFieldType)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException(nameof(attribute));
			}
			_attribute = attribute;

			Name = name;
			Group = attribute.GruppeName;
			Description = attribute.Beschreibung;
			// identifierPrefix serves as the format string, so AttributId appears only where the
			// prefix holds a placeholder: a prefix of "Category.{0}" with AttributId 42 gives
			// "JTL-ERP.Category.42".
			Identifier = string.Format(CultureInfo.CurrentCulture, $"{ErpPrefix}." + identifierPrefix, attribute.AttributId);
			EntityType = entityType;
			FieldType = additionalFieldType;
			CustomTypeIdentifier = type;
			if (additionalFieldType == EntityAdditionalFieldType.MultilingualAttribute)
			{
				IsMultilingual = true;
			}


			// A type outside 1 to 12 matches no case and leaves TypeCode at its default,
			// TypeCode.Empty, with both flags false.
			switch (type)
			{
				case 1:
					TypeCode = TypeCode.Int32;
					break;

				case 2:
					TypeCode = TypeCode.Decimal;
					break;

				case 3:
					TypeCode = TypeCode.String;
					IsMultiLine = true;
					break;

				case 4:
					TypeCode = TypeCode.Boolean;
					break;

				case 5:
					TypeCode = TypeCode.String;
					IsMultiValue = true;
					break;

				case 6:
					TypeCode = TypeCode.String;
					break;

				case 7:
					TypeCode = TypeCode.String;
					break;

				case 8:
					TypeCode = TypeCode.String;
					break;

				case 9:
					TypeCode = TypeCode.String;
					break;

				case 10:
					TypeCode = TypeCode.Decimal;
					break;

				case 11:
					TypeCode = TypeCode.DateTime;
					break;

				case 12:
					TypeCode = TypeCode.String;
					break;
			}
		}


		public override T GetOriginalIdentifier<T>()
		{
			// Convert.ChangeType throws when T can't hold the id, so T should be a numeric type or
			// string.
			return (T)Convert.ChangeType(_attribute.AttributId, typeof(T));
		}

		public override bool IsMultiLine { get; }

		public override bool IsMultiValue { get; }

		public override bool IsMultilingual { get; }

		public override string Description { get; }

		public override object CustomTypeIdentifier { get; }
		public override bool IsTyped => true;

		public override string Group { get; }

		public override TypeCode TypeCode { get; }

		public override string Name { get; }

		public override string Identifier { get; }

		public override object OriginalEntity => _attribute;

		public override EntityAdditionalFieldType FieldType { get; }

		public override EntityType EntityType { get; }

		public override ComboBoxViewModel<IEntityAdditionalField> CreateViewModel()
		{
			// Catel's type factory fills any remaining constructor parameters from the container.
			// The attribute's Sortierung and Beschreibung are passed along with the display name
			// and this field.
			return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IEntityAdditionalField>>(DisplayName, this, _attribute.Sortierung, _attribute.Beschreibung);
		}
	}
}
