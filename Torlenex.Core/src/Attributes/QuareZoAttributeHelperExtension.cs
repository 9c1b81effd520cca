/*
 * Reflection helpers that test a member or type for one marker attribute each. Each returns true
 * when at least one attribute of the matching type is found.
 */
using System;
using System.Reflection;
using System.Linq;

namespace Torlenex.Core.Attributes
{
	public static class QuareZoAttributeHelperExtension
	{
		public static bool IsEntityProperty(this MemberInfo member) => member.GetCustomAttributes<EntityPropertyAttribute>().Any();
		public static bool IsChildEntityProperty(this MemberInfo member) => member.GetCustomAttributes<ChildEntityPropertyAttribute>().Any();
		public static bool IsEntity(this Type type) => type.GetCustomAttributes<EntityAttribute>().Any();

	}
}
