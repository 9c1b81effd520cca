using System;
using Torlenex.Core.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	/// <summary>
	/// Concrete configuration builder for new fields; it keeps the chosen form as the ERP field
	/// type number and, for value lists, the values.
	/// </summary>
	class EntityAdditionalFieldConfigurationBuilder : EntityAdditionalFieldConfigurationBuilderBase
	{
		public int? FieldTypeId { get; private set; }

		public string[] Values { get; private set; } = new string[0];

		public override void ForCountryIso() => FieldTypeId = 12;

		public override void ForMailAddress() => FieldTypeId = 8;

		public override void ForPhoneNumbers() => FieldTypeId = 9;

		public override void ForPrice() => FieldTypeId = 10;

		public override void ForUri() => FieldTypeId = 7;

		public override void MultiLineText() => FieldTypeId = 3;

		public override void MultiValueList(params string[] valueList)
		{
			if (valueList == null)
			{
				throw new ArgumentNullException(nameof(valueList));
			}

			FieldTypeId = 5;
			Values = valueList;
		}

		public override void ForTimestamp() => FieldTypeId = 11;
	}
}
