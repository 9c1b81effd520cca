/*
 * Declares two fluent builders for an entity additional field. The field builder chains name,
 * display names, group, description, sort, read-only flag, a Regex and a field type, and each call
 * returns the builder itself. WithConfiguration takes a TypeCode and a callback that receives the
 * configuration builder. That builder's methods return void, so they cannot be chained.
 */
using System.Text.RegularExpressions;
using System;

namespace Torlenex.Core.Services
{
    public interface IEntityAdditionalFieldBuilder : IFluentInterface
    {
        IEntityAdditionalFieldBuilder WithName(string name);
        IEntityAdditionalFieldBuilder WithDisplayName(string name);
        /// <summary>
        /// This overload adds a language code in front of the name, unlike the single-argument form
        /// above.
        /// </summary>
        IEntityAdditionalFieldBuilder WithDisplayName(string langCode, string name);
        IEntityAdditionalFieldBuilder WithGroup(string groupName);
        IEntityAdditionalFieldBuilder WithDescription(string description);
        IEntityAdditionalFieldBuilder Sort(int sort);
        /// <summary>
        /// Called without an argument, it passes true.
        /// </summary>
        IEntityAdditionalFieldBuilder Readonly(bool value = true);
        IEntityAdditionalFieldBuilder Regex(Regex regex);
        IEntityAdditionalFieldBuilder AsType(EntityAdditionalFieldType type);
        IEntityAdditionalFieldBuilder WithConfiguration(TypeCode type, Action<IEntityAdditionalFieldConfigurationBuilder> fieldConfigurationBuilder);
    }

    public interface IEntityAdditionalFieldConfigurationBuilder : IFluentInterface
    {
        void MultiLineText();
        void MultiValueList(params string[] valueList);
        void ForUri();
        void ForMailAddress();
        void ForPhoneNumbers();
        void ForCountryIso();
        void ForPrice();
    }
}
