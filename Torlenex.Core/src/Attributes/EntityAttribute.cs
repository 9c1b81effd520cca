/*
 * Marks a class or interface as an entity; it carries no data.
 */
using System;

namespace Torlenex.Core.Attributes
{
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Interface)]
	public class EntityAttribute : QuareZoAttribute
	{

	}
}
