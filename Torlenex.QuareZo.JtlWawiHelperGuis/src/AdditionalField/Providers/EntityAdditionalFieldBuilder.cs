using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Torlenex.Core.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	/// <summary>
	/// Concrete builder the host uses to describe a new field; it keeps the values the host sets
	/// for the provider to read when it creates the field.
	/// </summary>
	class EntityAdditionalFieldBuilder : EntityAdditionalFieldBuilderBase
	{
		public EntityAdditionalFieldType Type { get; private set; } = EntityAdditionalFieldType.FunctionAttribute;

		public bool IsReadonly { get; private set; }

		public Regex Filter { get; private set; }

		public int Sorting { get; private set; }

		public TypeCode TypeCode { get; private set; } = TypeCode.String;

		public EntityAdditionalFieldConfigurationBuilder Configuration { get; private set; } = new EntityAdditionalFieldConfigurationBuilder();

		public string Description { get; private set; }

		public string Group { get; private set; }

		public string Name { get; private set; }

		/// <summary>
		/// Display names by language code; the key null stands for the current locale language.
		/// </summary>
		public IDictionary<string, string> DisplayNames { get; } = new Dictionary<string, string>();

		public override IEntityAdditionalFieldBuilder AsType(EntityAdditionalFieldType type)
		{
			Type = type;
			return this;
		}

		public override IEntityAdditionalFieldBuilder Readonly(bool value = true)
		{
			IsReadonly = value;
			return this;
		}

		public override IEntityAdditionalFieldBuilder Regex(Regex regex)
		{
			Filter = regex;
			return this;
		}

		public override IEntityAdditionalFieldBuilder Sort(int sort)
		{
			Sorting = sort;
			return this;
		}

		public override IEntityAdditionalFieldBuilder WithConfiguration(TypeCode type, Action<IEntityAdditionalFieldConfigurationBuilder> fieldConfigurationBuilder)
		{
			if (fieldConfigurationBuilder == null)
			{
				throw new ArgumentNullException(nameof(fieldConfigurationBuilder));
			}

			if (type != TypeCode.String && type != TypeCode.Int32 && type != TypeCode.Decimal && type != TypeCode.Boolean && type != TypeCode.DateTime)
			{
				throw new ArgumentOutOfRangeException(nameof(type), type, "Der Typ wird nicht unterstützt");
			}

			var configuration = new EntityAdditionalFieldConfigurationBuilder();
			fieldConfigurationBuilder(configuration);
			TypeCode = type;
			Configuration = configuration;
			return this;
		}

		public override IEntityAdditionalFieldBuilder WithDescription(string description)
		{
			Description = description;
			return this;
		}

		public override IEntityAdditionalFieldBuilder WithDisplayName(string name) => WithDisplayName(null, name);

		public override IEntityAdditionalFieldBuilder WithDisplayName(string langCode, string name)
		{
			DisplayNames[langCode ?? string.Empty] = name;
			return this;
		}

		public override IEntityAdditionalFieldBuilder WithGroup(string groupName)
		{
			Group = groupName;
			return this;
		}

		public override IEntityAdditionalFieldBuilder WithName(string name)
		{
			Name = name;
			return this;
		}

		/// <summary>
		/// The ERP field type number for the type and configuration set: the reverse of the
		/// mapping in <see cref="AdditionalField"/>.
		/// </summary>
		public int GetFieldTypeId()
		{
			switch (TypeCode)
			{
				case TypeCode.Int32:
					return 1;
				case TypeCode.Decimal:
					return Configuration.FieldTypeId == 10 ? 10 : 2;
				case TypeCode.Boolean:
					return 4;
				case TypeCode.DateTime:
					return 11;
				default:
					return Configuration.FieldTypeId ?? 6;
			}
		}
	}
}
