using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Torlenex.Mvvm.ComponentModel
{
    /// <summary>
    /// Reads the display texts of a type or member from its <see cref="DisplayAttribute"/>, or else
    /// from <see cref="DisplayNameAttribute"/> / <see cref="DescriptionAttribute"/>; without any of
    /// them the member name is used.
    /// </summary>
    public static class DisplayAttributeExtension
    {
        /// <summary>The identity under which the default display texts are read.</summary>
        public static readonly Guid? AttributeId = null;

        /// <summary>
        /// True when an attribute supplied the texts. <paramref name="forIdentity"/> names whose texts
        /// are wanted; the attributes read here carry no identity, so they serve every identity.
        /// </summary>
        public static bool TryGetDisplayInfo(this MemberInfo member, out DisplayData data, Guid? forIdentity = null)
        {
            if (member == null)
            {
                throw new ArgumentNullException(nameof(member));
            }

            data = new DisplayData { Name = member.Name, Tag = HitType.Unknown };

            var display = member.GetCustomAttributes(typeof(DisplayAttribute), true).OfType<DisplayAttribute>().FirstOrDefault();
            if (display != null)
            {
                data.Name = Read(display.GetName) ?? member.Name;
                data.Description = Blank(Read(display.GetDescription));
                data.GroupName = Blank(Read(display.GetGroupName));
                data.ShortName = Blank(Read(display.GetShortName));
                data.Prompt = Blank(Read(display.GetPrompt));
                try
                {
                    data.Order = display.GetOrder() ?? 0;
                }
                catch (InvalidOperationException)
                {
                    data.Order = 0;
                }

                data.Tag = HitType.DisplayAttribute;
                return true;
            }

            var displayName = member.GetCustomAttributes(typeof(DisplayNameAttribute), true).OfType<DisplayNameAttribute>().FirstOrDefault();
            var description = member.GetCustomAttributes(typeof(DescriptionAttribute), true).OfType<DescriptionAttribute>().FirstOrDefault();
            if (displayName == null && description == null)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(displayName?.DisplayName))
            {
                data.Name = displayName.DisplayName;
            }

            data.Description = Blank(description?.Description);
            data.Tag = HitType.DisplayName;
            return true;
        }

        /// <summary>A resource lookup that fails gives null instead of throwing.</summary>
        private static string Read(Func<string> getter)
        {
            try
            {
                return getter();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private static string Blank(string value) => string.IsNullOrWhiteSpace(value) ? null : value;
    }
}
