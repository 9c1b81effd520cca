using System;
namespace Torlenex.Core.Attributes
{
	/// <summary>
	/// SisterProperty holds the name of a related property. It does not derive from
	/// QuareZoAttribute.
	/// </summary>
	public class EntityPropertySisterAttribute : Attribute
	{
		public string SisterProperty { get; set; }
	}
}
