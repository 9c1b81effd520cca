using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Base builder class for additional fields.
    /// </summary>
    public abstract class EntityAdditionalFieldBuilderBase : IEntityAdditionalFieldBuilder
    {
        /// <summary>
        ///     Sets the type of field.
        /// </summary>
        /// <param name="type">Type to set.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder AsType(EntityAdditionalFieldType type);

        /// <summary>
        ///     Indicates that the field is readonly (from outside of the provider).
        /// </summary>
        /// <param name="value">If set to <c>true</c> the field is readonly; otherwise it may be written.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder Readonly(bool value = true);

        /// <summary>
        ///     Defines a regex filter that should be applied when reading or writing field values.
        /// </summary>
        /// <param name="regex">Filter to apply.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder Regex(Regex regex);

        /// <summary>
        ///     Sets the sorting in UI-lists.
        /// </summary>
        /// <param name="sort">The sorting.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder Sort(int sort);

        /// <summary>
        ///     Configures the field by a configuration builder.
        /// </summary>
        /// <param name="type">Defines the base type for more specific texts to store validation or information about.</param>
        /// <param name="fieldConfigurationBuilder">The field configuration.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Indicates that the given type is not supported.</exception>
        /// <exception cref="ValidationException">Indicates situations where the builder is configured in a way that cannot be used to build a new configuration.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="fieldConfigurationBuilder"/> may not be <c>null</c>.</exception>
        public abstract IEntityAdditionalFieldBuilder WithConfiguration(TypeCode type,
            Action<IEntityAdditionalFieldConfigurationBuilder> fieldConfigurationBuilder);

        /// <summary>
        ///     Sets the description of the field.
        /// </summary>
        /// <param name="description">The language neutral description to use.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder WithDescription(string description);

        /// <summary>
        ///     Sets the display name of the field.
        /// </summary>
        /// <param name="name">Display name to use in UI and maybe UI labels.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder WithDisplayName(string name);

        /// <summary>
        ///     Sets the localized display name of the field.
        /// </summary>
        /// <param name="langCode">ISO language code based on the 639-1 and 639-2 resolution. If set to <c>null</c>, the current locale language will be used.</param>
        /// <param name="name">Display name to use in UI and maybe UI labels.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder WithDisplayName(string langCode, string name);
        
        /// <summary>
        ///     Sets the group name of the field.
        /// </summary>
        /// <param name="groupName">Name of the group to display the field in inside UI lists.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder WithGroup(string groupName);

        /// <summary>
        ///     Sets the name of the field.
        /// </summary>
        /// <param name="name">The language neutral name to use as identifier.</param>
        /// <returns>A fluent interface reference to this instance.</returns>
        public abstract IEntityAdditionalFieldBuilder WithName(string name);
    }
}
