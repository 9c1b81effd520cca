/*
 * Plugs a custom settings provider into the .NET application-settings system and stores each
 * settings group as a section through SettingsManager. On load, it splits the requested properties
 * into a string-serialized batch and a binary-serialized batch. Each entry carries its scope, its
 * roaming flag and, for application-scoped properties only, a default. The answers are then
 * matched back to properties by scope, name and host flag. On save, only dirty values are sent,
 * strings before binaries.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Xml;
using global::Common.Logging;

namespace Torlenex.SettingsProvider
{
	/// <summary>
	/// Acts as the provider for settings classes, and direct callers must hold FullTrust at link
	/// time.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class QuareZoPluginSettingsProvider : System.Configuration.SettingsProvider
	{
		/// <summary>
		/// Runs before the provider is first used, so that SettingsManager and its dependencies can
		/// be resolved from this assembly's folder or the folder above it.
		/// </summary>
		static QuareZoPluginSettingsProvider()
		{
			SettingsManager.InitAppDomain();
		}

		/// <summary>
		/// Derived from the entry assembly, or from the executing assembly when GetEntryAssembly
		/// returns null. The setter discards any assigned value, so configuration cannot override
		/// it.
		/// </summary>
		public override string ApplicationName
		{
			get
			{
				return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
			}
			set { }
		}

		public override void Initialize(string name,
									   NameValueCollection config)
		{
			// The base initializer rejects a null or empty name, so a fixed default is substituted
			// first.
			if (string.IsNullOrEmpty(name))
			{
				name = "QuareZoPluginSettingsProvider";
			}
			base.Initialize(name, config);
		}

		/// <summary>
		/// Builds an XML-name-safe section from the settings group and the optional key. For
		/// example, group "MyGroup" with key "A B" gives "MyGroup.A B", which is encoded to
		/// "MyGroup.A_x0020_B". Without a key, the section is just the encoded group.
		/// </summary>
		private static string GetSectionName(SettingsContext context)
		{
			string group = (string)context["GroupName"];
			string key = (string)context["SettingsKey"];

			string section = group;
			if (!String.IsNullOrEmpty(key))
			{
				section = String.Format(CultureInfo.InvariantCulture, "{0}.{1}", section, key);
			}
			return XmlConvert.EncodeLocalName(section);
		}


		private static readonly ILog logger = LogManager.GetLogger(typeof(QuareZoPluginSettingsProvider));

		/// <summary>
		/// Returns one value per requested property, in collection order. Properties found in the
		/// reply get their serialized data and are marked clean. The others are added with no
		/// serialized data set.
		/// </summary>
		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			string section = GetSectionName(context);

			List<StringSettingsObject> list = new List<StringSettingsObject>();
			List<BinarySettingsObject> listBinary = new List<BinarySettingsObject>();
			foreach (SettingsProperty setting in collection)
			{
				// Only application-scoped properties send a default. User-scoped ones send null,
				// so a missing user setting is never seeded into the store by this request.
				byte scope = (byte)SettingScope.User;
				SettingsPropertyValue defaultValue = null;
				if (!setting.IsUserScope())
				{
					scope = (byte)SettingScope.Application;
					defaultValue = new SettingsPropertyValue(setting) { PropertyValue = setting.DefaultValue };
				}
				string description = setting.GetDescription();

				if (setting.SerializeAs == SettingsSerializeAs.Binary)
				{
					listBinary.Add(new BinarySettingsObject
					{
						Scope = scope,
						IsHostSpecific = !setting.IsRoaming(),
						Name = setting.Name,
						Description = description,
						Data = (defaultValue != null ? defaultValue.SerializedValue : null) as byte[]
					});
				}
				else
				{
					list.Add(new StringSettingsObject
					{
						Scope = scope,
						IsHostSpecific = !setting.IsRoaming(),
						Name = setting.Name,
						Description = description,
						Data = (defaultValue != null ? defaultValue.SerializedValue : null) as string

					});
				}
			}

			StringSettingsObject[] strings = new StringSettingsObject[0];
			BinarySettingsObject[] binaries = new BinarySettingsObject[0];

			// Creates a fresh manager per call, and its back end comes from SettingsManager's
			// static configuration. A failed lookup is logged and leaves its array empty, so
			// loading never throws from here and the affected properties simply get no stored
			// data.
			using (SettingsManager manager = new SettingsManager())
			{
				try
				{
					if (list.Count > 0)
					{
						strings = manager.GetSettingsString(section, list.ToArray(), null);
					}
				}
				catch (Exception ex)
				{
					logger.Error("Fehler beim Abruf der String Serialisierten Einstellungen, Default Wert wird genommen", ex);
				}

				try
				{
					if (listBinary.Count > 0)
					{
						binaries = manager.GetSettingsBinary(section, listBinary.ToArray(), null);
					}
				}
				catch (Exception ex)
				{
					logger.Error("Fehler beim Abruf der Binär Serialisierten Einstellungen, Default Wert wird genommen", ex);
				}
			}

			// The second pass re-derives scope and host flag for each property and matches the
			// reply on all three keys. SingleOrDefault throws if a reply holds two entries with
			// the same scope, name and host flag. When both arrays match, the string entry wins.
			foreach (SettingsProperty propDef in collection)
			{
				SettingsPropertyValue value = new SettingsPropertyValue(propDef);
				bool isHostSpecific = !propDef.IsRoaming();
				byte scope = (byte)SettingScope.User;
				if (!propDef.IsUserScope())
				{
					scope = (byte)SettingScope.Application;
				}

				StringSettingsObject stringSettings = strings.SingleOrDefault(x => x.Scope == scope && x.Name == propDef.Name && x.IsHostSpecific == isHostSpecific);
				BinarySettingsObject binarySettings = binaries.SingleOrDefault(x => x.Scope == scope && x.Name == propDef.Name && x.IsHostSpecific == isHostSpecific);

				if (stringSettings != null)
				{
					value.SerializedValue = stringSettings.Data;
					value.IsDirty = false;

				}
				else if (binarySettings != null)
				{
					value.SerializedValue = binarySettings.Data;
					value.IsDirty = false;

				}

				values.Add(value);
			}
			return values;
		}

		/// <summary>
		/// Persists only dirty values, grouped the same way as in GetPropertyValues. Any exception
		/// reaching here is logged and rethrown, and a failing string batch means the binary batch
		/// is never sent.
		/// </summary>
		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			string section = GetSectionName(context);
			List<StringSettingsObject> list = new List<StringSettingsObject>();
			List<BinarySettingsObject> listBinary = new List<BinarySettingsObject>();
			foreach (SettingsPropertyValue setting in collection.Cast<SettingsPropertyValue>().Where(setting => setting.IsDirty))
			{
				byte scope = (byte)SettingScope.User;
				if (!setting.Property.IsUserScope())
				{
					scope = (byte)SettingScope.Application;
				}
				string description = setting.Property.GetDescription();

				if (setting.Property.SerializeAs == SettingsSerializeAs.Binary)
				{
					listBinary.Add(new BinarySettingsObject
					{
						Scope = scope,
						IsHostSpecific = !setting.Property.IsRoaming(),
						Name = setting.Name,
						Description = description,
						Data = setting.SerializedValue as byte[]
					});
				}
				else
				{
					list.Add(new StringSettingsObject
					{
						Scope = scope,
						IsHostSpecific = !setting.Property.IsRoaming(),
						Name = setting.Name,
						Description = description,
						Data = setting.SerializedValue as string

					});
				}
			}
			using (SettingsManager manager = new SettingsManager())
			{
				try
				{
					if (list.Count > 0)
					{
						manager.SetSettingsString(section, list.ToArray(), null);
					}
				}
				catch (Exception ex)
				{
					logger.Warn("Fehler beim Speichern der String Serialisierten Einstellungen", ex);
					throw;
				}
				try
				{
					if (listBinary.Count > 0)
					{
						manager.SetSettingsBinary(section, listBinary.ToArray(), null);
					}
				}
				catch (Exception ex)
				{
					logger.Warn("Fehler beim Speichern der Binär Serialisierten Einstellungen", ex);
					throw;
				}
				logger.DebugFormat("Settings Gespeichert");
			}
		}
	}
}
