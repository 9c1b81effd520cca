/*
 * A product attribute with a type, a raw value and per-language names and values; names and values
 * are added and removed by language code, and removal reports success as a bool.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    public interface IAttribute
    {
        AttributeType AttributeType { get; set; }

        object Value { get; set; }

        string DefaultName { get; }

        IReadOnlyDictionary<string, string> LocalizedNames { get; }

        IReadOnlyDictionary<string, string> LocalizedValues { get; }

        bool DoRemove { get; }

        void AddName(string languageCode, string name);

        bool RemoveName(string languageCode);

        void AddValue(string languageCode, string value);

        bool RemoveValue(string languageCode);
    }
}
