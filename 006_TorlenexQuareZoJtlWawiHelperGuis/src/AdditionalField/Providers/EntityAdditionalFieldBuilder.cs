using Torlenex.Core.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
	/// <summary>
	/// Concrete builder the host uses to describe a new field; all behaviour comes from the base
	/// class.
	/// </summary>
	class EntityAdditionalFieldBuilder : EntityAdditionalFieldBuilderBase
	{
	}
}
