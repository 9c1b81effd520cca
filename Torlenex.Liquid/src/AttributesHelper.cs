/*
 * Attribute lookups on reflection members that can also collect attributes declared on the
 * interfaces that a type, property or method implements, and that use them to resolve display
 * names, descriptions and obsolete messages. GetCustomAttributes merges the member's own
 * attributes with those from GetCustomAttributesFromInterface. That method picks the property,
 * method or type variant by member kind. Description and DisplayName prefer DisplayAttribute text,
 * fall back to DescriptionAttribute or DisplayNameAttribute, and return null when none is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Torlenex.Liquid
{
    public static class AttributesHelper
    {
        /// <summary>
        /// A null member yields an empty sequence instead of throwing. The member's own attributes
        /// come first and interface attributes follow, so a caller taking the first item gets the
        /// member's own attribute whenever it has one.
        /// </summary>
        public static IEnumerable<T> GetCustomAttributes<T>(this MemberInfo memberInfo, bool inherit = true, bool fromInterface = false) where T : Attribute
        {
            if (memberInfo == null)
                return Enumerable.Empty<T>();

            var res = Attribute.GetCustomAttributes(memberInfo, typeof(T), inherit).Cast<T>();

            return fromInterface
                ? res.Concat(memberInfo.GetCustomAttributesFromInterface<T>())
                : res;
        }

        public static T GetCustomAttribute<T>(this MemberInfo memberInfo, bool inherit = true, bool fromInterface = false) where T : Attribute
        {
            // Returns null when no matching attribute exists, as FirstOrDefault does for reference
            // types.
            return memberInfo.GetCustomAttributes<T>(inherit, fromInterface).FirstOrDefault();
        }

        private static IEnumerable<T> GetCustomAttributesFromInterfaceProperty<T>(PropertyInfo property) where T : Attribute
        {
            var classType = property.DeclaringType;
            if (classType == null)
                return Enumerable.Empty<T>();
            // A property declared on an interface has no interface map to consult, so properties
            // of its inherited interfaces are matched by name alone.
            if (classType.IsInterface)
                return classType.GetInterfaces().SelectMany(iface => iface.GetProperties().Where(iprop => iprop.Name == property.Name).SelectMany(t => t.GetCustomAttributes(typeof(T), true).Cast<T>()));

            // For a class, each property of each implemented interface is compared with this
            // property through the interface map: the positions of the getters in TargetMethods
            // and InterfaceMethods must agree, and so must the positions of the setters. Example:
            // when neither property has a setter, both setter indexes are -1, so the getter
            // positions alone decide the match.
            return classType.GetInterfaces().SelectMany(iface =>
                                                        iface.GetProperties().SelectMany(x =>
                                                                                         {

                                                                                             var map = classType.GetInterfaceMap(iface);
                    var classGetterIndex = Array.IndexOf(map.TargetMethods, property.GetGetMethod());
                    var classSetterIndex = Array.IndexOf(map.TargetMethods, property.GetSetMethod());
                    var interfaceGetterIndex = Array.IndexOf(map.InterfaceMethods, x.GetGetMethod());
                    var interfaceSetterIndex = Array.IndexOf(map.InterfaceMethods, x.GetSetMethod());
                    if (classGetterIndex == interfaceGetterIndex && classSetterIndex == interfaceSetterIndex)
                            {
                                return x.GetCustomAttributes<T>(true);
                            }

                            return Enumerable.Empty<T>();
                        }));
        }

        private static IEnumerable<T> GetCustomAttributesFromInterfaceMethod<T>(MethodInfo method) where T : Attribute
        {
            var classType = method.DeclaringType;
            if (classType != null)
            {
                // Each interface map is searched for the method among its TargetMethods. Where it
                // is found, the interface method at the same index supplies the attributes;
                // interfaces the method doesn't implement give index -1 and are dropped.
                return
                    classType.GetInterfaces()
                        .Select(classType.GetInterfaceMap)
                        .Select(map => new { map, index = Array.IndexOf(map.TargetMethods, method) })
                        .Where(t => t.index > -1)
                        .SelectMany(t => t.map.InterfaceMethods[t.index].GetCustomAttributes(typeof(T), true).Cast<T>());
            }
            return Enumerable.Empty<T>();
        }

        private static IEnumerable<T> GetCustomAttributesFromInterfaceType<T>(Type type) where T : Attribute
        {
            // Collects attributes placed on the interfaces themselves; GetInterfaces includes
            // interfaces inherited through base types and other interfaces.
            return
                type.GetInterfaces()
                    .SelectMany(x => x.GetCustomAttributes<T>(true));
        }

        private static IEnumerable<T> GetCustomAttributesFromInterface<T>(this MemberInfo memberInfo) where T : Attribute
        {
            var property = memberInfo as PropertyInfo;
            if (property != null)
                return GetCustomAttributesFromInterfaceProperty<T>(property);

            var method = memberInfo as MethodInfo;
            if (method != null)
                return GetCustomAttributesFromInterfaceMethod<T>(method);

            var type = memberInfo as Type;
            if (type != null)
                return GetCustomAttributesFromInterfaceType<T>(type);

            // Fields, events and other member kinds have no interface counterpart here and yield
            // nothing.
            return Enumerable.Empty<T>();
        }

        public static string Description(this MemberInfo memberInfo)
        {
            // DisplayAttribute wins only when its Description is set; GetDescription resolves the
            // text through the attribute's resource type when one is given.
            var displayAnnotation = memberInfo.GetCustomAttribute<DisplayAttribute>(true, true);
            if (displayAnnotation?.Description != null)
                return displayAnnotation.GetDescription();
            var attribute = memberInfo.GetCustomAttribute<DescriptionAttribute>(true, true);
            return attribute?.Description;
        }

        public static string DisplayName(this MemberInfo memberInfo)
        {
            var displayAnnotation = memberInfo.GetCustomAttribute<DisplayAttribute>(true, true);
            // Same order of preference as Description: a DisplayAttribute with a Name beats
            // DisplayNameAttribute, and GetName resolves that Name through a resource type if one
            // is set.
            if (displayAnnotation?.Name != null)
                return displayAnnotation.GetName();

            var attribute = memberInfo.GetCustomAttribute<DisplayNameAttribute>(true, true);

            return attribute?.DisplayName;
        }

        internal static string Obsolete(this MemberInfo memberInfo)
        {
            // Returns the message of an ObsoleteAttribute, also searched on implemented
            // interfaces, or null when the member isn't marked or the attribute has no message.
            var attribute = memberInfo.GetCustomAttribute<ObsoleteAttribute>(true, true);
            return attribute?.Message;
        }
    }
}
