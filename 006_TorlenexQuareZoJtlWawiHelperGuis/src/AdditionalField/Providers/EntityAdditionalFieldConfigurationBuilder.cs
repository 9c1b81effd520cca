using Torlenex.Core.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	/// <summary>
	/// Concrete configuration builder for new fields; all behaviour comes from the base class.
	/// </summary>
	class EntityAdditionalFieldConfigurationBuilder : EntityAdditionalFieldConfigurationBuilderBase
	{
	}
}
