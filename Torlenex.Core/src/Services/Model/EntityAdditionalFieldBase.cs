/*
 * Base for additional-field descriptors: subclasses supply the name, identifier, original entity,
 * field type and entity type, while the display name, type details, group and description have
 * overridable defaults. Equality and hashing depend only on Identifier, compared ignoring case
 * with the invariant culture, and a field also equals a plain string that holds its identifier.
 * CreateViewModel wraps the field in a combo box item for selection lists.
 */
using Catel.IoC;
using JetBrains.Annotations;
using System;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// Represents a base for basic data about an additional field.
    /// </summary>
    public abstract class EntityAdditionalFieldBase : IEntityAdditionalField
    {
        /// <inheritdoc />
        public abstract string Name { get; }

        /// <inheritdoc />
        public virtual string DisplayName => this.Name;

        /// <inheritdoc />
        public abstract string Identifier { get; }

        /// <inheritdoc />
        public virtual TypeCode TypeCode { get; } = TypeCode.Empty;

        /// <inheritdoc />
        public virtual bool IsMultiValue { get; } = false;

        /// <inheritdoc />
        public virtual bool IsMultiLine { get; } = false;

        /// <inheritdoc />
        public virtual object CustomTypeIdentifier { get; } = null;

        /// <inheritdoc />
        public virtual T GetOriginalIdentifier<T>()
        {
            return default;
        }

        /// <inheritdoc />
        public virtual string Group => null;

        /// <inheritdoc />
        [NotNull]
        public virtual ComboBoxViewModel<IEntityAdditionalField> CreateViewModel()
        {
            // The type factory builds the item with DisplayName as its label, this field as its
            // value and Description as the third argument, and fills any further constructor
            // parameters from the container.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IEntityAdditionalField>>(this.DisplayName, this, this.Description);
        }

        /// <inheritdoc />
        public virtual T GetOriginalEntity<T>()
        {
            // Casts OriginalEntity directly, so a wrong T throws InvalidCastException, and a null
            // entity with a non-nullable value type T throws NullReferenceException.
            return (T)this.OriginalEntity;
        }

        /// <inheritdoc />
        public virtual string Description => null;

        /// <inheritdoc />
        public virtual bool IsTyped { get; } = false;

        /// <inheritdoc />
        public virtual bool IsMultilingual { get; } = false;

        /// <inheritdoc />
        public abstract object OriginalEntity { get; }

        /// <inheritdoc />
        public abstract EntityAdditionalFieldType FieldType { get; }

        /// <inheritdoc />
        public abstract EntityType EntityType { get; }

        /// <inheritdoc />
        public bool Equals(IEntityAdditionalField obj)
        {
            // A null argument compares equal only when this field's Identifier is also null.
            return StringComparer.InvariantCultureIgnoreCase.Equals(this.Identifier, obj?.Identifier);
        }

        /// <inheritdoc />
        public bool Equals(string obj)
        {
            return StringComparer.InvariantCultureIgnoreCase.Equals(this.Identifier, obj);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // This is checked before the string case, so any field compares by identifier; for
            // example a field with identifier "SKU" equals one with "sku".
            if (obj is IEntityAdditionalField fieldIdentifier)
            {
                return this.Equals(fieldIdentifier);
            }

            if (obj is string s)
            {
                return this.Equals(s);
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // This ignores case in the same way as Equals, so "Abc" and "abc" hash alike.
            // A null Identifier throws here.
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.Identifier);
        }

        /// <inheritdoc cref="object.Equals(object,object)" />
        public static bool operator ==(EntityAdditionalFieldBase left, EntityAdditionalFieldBase right)
        {
            // Static object.Equals handles nulls first: two nulls give true, one null gives false,
            // and otherwise the overridden Equals runs.
            return Equals(left, right);
        }

        /// <inheritdoc cref="object.Equals(object,object)" />
        public static bool operator !=(EntityAdditionalFieldBase left, EntityAdditionalFieldBase right)
        {
            return !Equals(left, right);
        }
    }
}
