/*
 * Abstract base, with no members, for the marker attributes that derive from it.
 */
using System;

namespace Torlenex.Core.Attributes
{
	public abstract class QuareZoAttribute : Attribute
	{

	}
}
