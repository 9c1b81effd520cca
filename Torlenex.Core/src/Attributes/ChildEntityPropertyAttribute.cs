/*
 * Marks a property as a child entity property; it carries no data.
 */
using System;
namespace Torlenex.Core.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class ChildEntityPropertyAttribute : QuareZoAttribute
	{

	}
}
