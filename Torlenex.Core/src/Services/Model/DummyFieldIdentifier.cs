/*
 * Minimal additional-field implementation that only holds the identifier, name, entity type and
 * field type passed to its constructor.
 */
using JetBrains.Annotations;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// Equality and hashing come from the base class and use only Identifier, ignoring case;
    /// OriginalEntity is never assigned here, so it stays null.
    /// </summary>
    internal class DummyFieldIdentifier : EntityAdditionalFieldBase
    {
        /// <inheritdoc />
        public DummyFieldIdentifier([NotNull] string identifier, [NotNull] string name, EntityType entityType, [NotNull] EntityAdditionalFieldType fieldType)
        {
            this.Identifier = identifier;
            this.Name = name;
            this.EntityType = entityType;
            this.FieldType = fieldType;
        }

        /// <inheritdoc />
        public override string Name { get; }

        /// <inheritdoc />
        public override string Identifier { get; }

        /// <inheritdoc />
        public override object OriginalEntity { get; }

        /// <inheritdoc />
        public override EntityAdditionalFieldType FieldType { get; }

        /// <inheritdoc />
        public override EntityType EntityType { get; }
    }
}
