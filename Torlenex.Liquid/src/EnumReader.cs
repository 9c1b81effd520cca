/*
 * Turns enum members into display texts keyed by integer value, and into EnumValue wrappers.
 * FetchEnumMemberName picks each member's text: a display name from DisplayAttribute or
 * DisplayNameAttribute first, then a description from DisplayAttribute or DescriptionAttribute,
 * and finally the member name itself. EnumValue bundles the integer, that text and the typed enum
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Liquid;

namespace Torlenex.Liquid
{
    public static class EnumReader
    {
        private static string FetchEnumMemberName(System.Reflection.MemberInfo me)
        {
            // Example: a member marked only with [Description("x")] gets "x"; a member with no
            // attributes gets its own name.
            var cMemberName = me.DisplayName() ?? me.Description();
            if (cMemberName == null)
                cMemberName = me.Name;
            return cMemberName;
        }

        public static Dictionary<int, string> GetDisplayNames(Type tEnumType)
        {
            var names = new Dictionary<int, string>();

            // Casting each value to int throws InvalidCastException for enums whose underlying
            // type isn't int. Aliased members that share a value produce a single dictionary
            // entry.
            foreach (int value in Enum.GetValues(tEnumType))
            {
                var cName = Enum.GetName(tEnumType, value);
                var cMemberName = FetchEnumMemberName(tEnumType.GetMember(cName).First());

                // Empty texts are left out, so the dictionary can have fewer entries than the enum
                // has distinct values.
                if (!string.IsNullOrEmpty(cMemberName))
                    names[value] = cMemberName;
            }

            return names;
        }

        public static Dictionary<int, string> GetDisplayNames<T>()
        {
            return EnumReader.GetDisplayNames(typeof(T));
        }

        public static EnumValue[] GetValues<T>()
        {
            // Each key is turned back into its decimal string and parsed with Enum.Parse to
            // rebuild the typed enum instance.
            return GetDisplayNames<T>().Select(kvp => new EnumValue(kvp.Key, kvp.Value, (Enum)Enum.Parse(typeof(T), kvp.Key.ToString()))).ToArray();
        }

        public static string GetDisplayName(Enum enumValue)
        {
            var tEnumType = enumValue.GetType();
            // Enum.GetName returns null for a value that matches no named member, for example a
            // combined flags value, and GetMember then throws ArgumentNullException.
            return FetchEnumMemberName(tEnumType.GetMember(Enum.GetName(tEnumType, enumValue)).First());
        }

        public static string GetDisplayName<T>(int value)
        {
            var tEnumType = typeof(T);
            return FetchEnumMemberName(tEnumType.GetMember(Enum.GetName(tEnumType, value)).First());
        }

        public static EnumValue GetEnumValue(Enum enumValue)
        {
            // Convert.ToInt32 throws OverflowException for values of wider enum types that lie
            // outside the int range.
            return new EnumValue(Convert.ToInt32(enumValue), GetDisplayName(enumValue), enumValue);
        }
    }

    /// <summary>
    /// An enum value paired with its display text; ToString returns that text, so printing the
    /// object shows the display text.
    /// </summary>
    public class EnumValue
    {
        public EnumValue(int value, string displayName, Enum enumInstance)
        {
            this.Value = value;
            this.DisplayName = displayName;
            this.EnumInstance = enumInstance;
        }
        public int Value { get; private set; }

        public string DisplayName { get; }

        public Enum EnumInstance { get; }

        public bool HasFlag(Enum flag)
        {
            // Delegates to Enum.HasFlag, which throws when flag belongs to a different enum type.
            return EnumInstance.HasFlag(flag);
        }

        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
