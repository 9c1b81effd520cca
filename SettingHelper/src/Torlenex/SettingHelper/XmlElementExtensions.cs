using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Torlenex.SettingHelper
{
    /// <summary>
    /// Helpers for the XML-backed settings documents.
    /// </summary>
    public static class XmlElementExtensions
    {
        /// <summary>
        /// Reads the value of the child element <paramref name="name"/> converted to
        /// <typeparamref name="T"/>; a missing element gives <paramref name="defaultValue"/>.
        /// </summary>
        public static T GetElementValue<T>(this XElement element, XName name, T defaultValue)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));
            var child = element.Element(name);
            if (child == null)
                return defaultValue;
            if (typeof(T) == typeof(string))
                return (T)(object)child.Value;
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(child.Value);
        }

        /// <summary>
        /// Stores <paramref name="value"/> as child element <paramref name="tagName"/>. An existing
        /// child whose element named after the key member (e.g. ProfileName) holds the same key is
        /// replaced; otherwise the value is appended.
        /// </summary>
        public static void SetChildTag<T>(this XElement element, XName tagName, Expression<Func<string>> key, T value) where T : IXmlSerializedDocument
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            if (!(key.Body is MemberExpression member))
                throw new ArgumentException("The key must name a member, e.g. () => item.Name.", nameof(key));

            var keyName = member.Member.Name;
            var keyValue = key.Compile()();
            var node = XElement.Parse(value.XmlData);
            node.Name = tagName;

            var existing = element.Elements(tagName).FirstOrDefault(x => (string)x.Element(keyName) == keyValue);
            if (existing != null)
                existing.ReplaceWith(node);
            else
                element.Add(node);
        }
    }
}
