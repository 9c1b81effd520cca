using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// Builds combo box entries for enum values, titled by their display name, and finds the entry of
    /// a value.
    /// </summary>
    public static class ComboBoxViewModelHelper
    {
        public static ComboBoxViewModel<TEnum> GenerateViewModel<TEnum>(TEnum value)
            where TEnum : struct
        {
            var member = typeof(TEnum).GetMember(value.ToString()).FirstOrDefault();
            string title = value.ToString();
            if (member != null && member.TryGetDisplayInfo(out var data) && !string.IsNullOrEmpty(data.Name))
            {
                title = data.Name;
            }

            return new ComboBoxViewModel<TEnum>(title, value);
        }

        /// <summary>One entry per enum member, in declaration order.</summary>
        public static IEnumerable<ComboBoxViewModel<TEnum>> GenerateViewModels<TEnum>()
            where TEnum : struct
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException($"{typeof(TEnum).Name} is no enum");
            }

            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Select(GenerateViewModel).ToList();
        }

        /// <summary>The entry whose value equals <paramref name="value"/>, or null.</summary>
        public static ComboBoxViewModel<T> ElementFor<T>(this IEnumerable<ComboBoxViewModel<T>> items, T value)
        {
            return items?.FirstOrDefault(x => x != null && EqualityComparer<T>.Default.Equals(x.GetValue(), value));
        }
    }
}
