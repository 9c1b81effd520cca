/*
 * Marks a property as an entity property; it carries no data.
 */
using System;

namespace Torlenex.Core.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class EntityPropertyAttribute : QuareZoAttribute
	{

	}
}
