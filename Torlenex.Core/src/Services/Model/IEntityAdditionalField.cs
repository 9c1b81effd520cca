/*
 * Describes an extra field on an entity: names, grouping, typing details (TypeCode, multi-value,
 * multi-line, multilingual), and its field and entity types. It is equatable both to another field
 * and to a plain string. It keeps an untyped source object and can create a ComboBoxViewModel over
 * IEntityAdditionalField.
 */
using System;
using Torlenex.Mvvm;

#nullable enable

namespace Torlenex.Core.Services.Model
{
    public interface IEntityAdditionalField : IEquatable<IEntityAdditionalField>, IEquatable<string>
    {
        string Name
        {
            get;
        }

        /// <remarks>Lokalized Display Name</remarks>
        string DisplayName
        {
            get;
        }

        string Identifier
        {
            get;
        }

        string Group
        {
            get;
        }

        string Description
        {
            get;
        }

        bool IsTyped
        {
            get;
        }

        TypeCode TypeCode
        {
            get;
        }

        bool IsMultiValue
        {
            get;
        }

        bool IsMultiLine
        {
            get;
        }

        object? CustomTypeIdentifier
        {
            get;
        }

        bool IsMultilingual
        {
            get;
        }
        
        object? OriginalEntity
        {
            get;
        }

        EntityAdditionalFieldType FieldType
        {
            get;
        }

        EntityType EntityType
        {
            get;
        }

        /// <summary>
        /// Both generic accessors return T?, so a missing value comes back as null or default.
        /// </summary>
        T? GetOriginalEntity<T>();

        T? GetOriginalIdentifier<T>();

        ComboBoxViewModel<IEntityAdditionalField> CreateViewModel();
    }
}
