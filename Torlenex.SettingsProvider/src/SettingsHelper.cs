/*
 * Extension methods that read the attributes of a SettingsProperty and report its roaming flag,
 * its scope and its description.
 */
using System.Collections;
using System.Configuration;
using System.Linq;

namespace Torlenex.SettingsProvider
{
    public static class SettingsHelper
    {
        public static bool IsRoaming(this SettingsProperty item)
        {
            // True only if some attribute value is a SettingsManageabilityAttribute set to
            // Roaming.
            return item.Attributes.Cast<DictionaryEntry>()
                                       .Select(d => d.Value as SettingsManageabilityAttribute)
                                       .Any(a => a != null && a.Manageability == SettingsManageability.Roaming);
        }

        public static bool IsUserScope(this SettingsProperty item)
        {
            bool userScoped = item.Attributes[typeof(UserScopedSettingAttribute)] is UserScopedSettingAttribute;
            bool appScoped = item.Attributes[typeof(ApplicationScopedSettingAttribute)] is ApplicationScopedSettingAttribute;

            // Exactly one scope attribute must be present; both or neither throw, so the method
            // returns false only for application scope.
            if (userScoped && appScoped)
            {
                throw new ConfigurationErrorsException("Beide ScopedAttribute verwendet");
            }

            if (!userScoped && !appScoped)
            {
                throw new ConfigurationErrorsException("Kein ScopedAttribue verwendet.");
            }

            return userScoped;
        }

        public static string GetDescription(this SettingsProperty property)
        {
            // Returns the text of the first SettingsDescriptionAttribute, or null when there is
            // none.
            return property.Attributes.Cast<DictionaryEntry>().Select(d => d.Value)
                .OfType<SettingsDescriptionAttribute>().Select(a => a.Description).FirstOrDefault();
        }
    }
}
