/*
 * Keeps string key/value pairs as child elements of one XML element, each child holding its key in
 * a "name" attribute and its value as element text. The writers (Add, AddAll, Remove, RemoveAll
 * and the Set helpers) first check the owning license and silently do nothing once it is signed,
 * while the readers always work. Keys match by exact string comparison, and the first matching
 * child wins. SetTag and GetTag instead address a direct child element by its own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Torlenex.Licensing.Core
{
	public class LicenseAttributes
	{
		private readonly XName _childName;
		private readonly License _license;

		private readonly XElement _xmlData;

		internal LicenseAttributes(XElement xmlData, XName childName, License license)
		{
			_license = license;
			// A null element is replaced by a new detached one, so reads return empty results and
			// writes land in an element that no caller holds.
			_xmlData = xmlData ?? new XElement("null");
			_childName = childName;
		}

		public virtual void Add(string key, string value)
		{
			if (_license.IsSigned)
				return;

			SetChildTag(key, value);
		}

		public virtual void AddAll(IDictionary<string, string> features)
		{
			if (_license.IsSigned)
				return;

			foreach (var pair in features)
				Add(pair.Key, pair.Value);
		}

		public virtual bool Contains(string key)
		{
			return _xmlData.Elements(_childName).Any(e => e.Attribute("name") != null && e.Attribute("name")?.Value == key);
		}

		public virtual bool ContainsAll(string[] keys)
		{
			// True when every stored child's name appears in keys, so an element with no children
			// gives true.
			return _xmlData.Elements(_childName).All(e => e.Attribute("name") != null && keys.Contains(e.Attribute("name")?.Value));
		}

		public virtual string Get(string key)
		{
			return GetChildTag(key);
		}

		public virtual IDictionary<string, string> GetAll()
		{
			// Throws if two children share a name or one lacks the name attribute, because
			// ToDictionary rejects duplicate and null keys.
			return _xmlData.Elements(_childName).ToDictionary(e => e.Attribute("name")?.Value, e => e.Value);
		}

		public virtual void Remove(string key)
		{
			if (_license.IsSigned)
				return;

			_xmlData.Elements(_childName).FirstOrDefault(e => e.Attribute("name")?.Value == key)?.Remove();
		}

		public virtual void RemoveAll()
		{
			if (_license.IsSigned)
				return;

			// Clears every child node and attribute of the element, not only the entries carrying
			// the child name.
			_xmlData.RemoveAll();
		}

		protected virtual void SetTag(string name, string value)
		{
			if (_license.IsSigned)
				return;

			var tag = _xmlData.Element(name);

			if (tag == null)
			{
				tag = new XElement(name);
				_xmlData.Add(tag);
			}

			if (value != null)
				tag.Value = value;
		}

		protected virtual void SetChildTag(string name, string value)
		{
			if (_license.IsSigned)
				return;

			var tag = _xmlData.Elements(_childName).FirstOrDefault(e => e.Attribute("name")?.Value == name);

			if (tag == null)
			{
				tag = new XElement(_childName);
				tag.Add(new XAttribute("name", name));
				_xmlData.Add(tag);
			}

			// A null value creates the entry, or keeps an existing one, without touching its text;
			// e.g. Add("seats", null) on a stored "5" leaves "5".
			if (value != null)
				tag.Value = value;
		}

		protected virtual string GetTag(string name)
		{
			return _xmlData.Element(name)?.Value;
		}

		protected virtual string GetChildTag(string name)
		{
			return _xmlData.Elements(_childName).FirstOrDefault(e => e.Attribute("name")?.Value == name)
				?.Value;
		}
	}
}
