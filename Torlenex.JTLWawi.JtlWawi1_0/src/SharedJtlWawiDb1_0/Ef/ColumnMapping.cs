/*
 * Builds the link between a property and its column from the data annotation attributes on the
 * property, and returns no mapping for a property without a ColumnAttribute. The column name, SQL
 * type, maximum length and key options all come from those attributes, and the nesting depth is
 * passed through unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Reflection;

namespace SharedJtlWawiDb1_0.Ef
{
    /// <summary>
    /// Combined infos about column name, type, atts of a column and the assigned property field.
    /// Ignores <see cref="NotMappedAttribute"/>.
    /// </summary>
    [DebuggerDisplay("ColumnMapping {Property.Name} <=> {Column?.ColumnName}")]
    public sealed class ColumnMapping {
        ColumnMapping(IPropertyInfo property, ColumnInfo column, int nestingDepth)
        {
            Property = property;
            Column = column;
            NestingDepth = nestingDepth;
        }
        
        public static ColumnMapping Create(Type parentType, IPropertyInfo propertyInfo, int nestingDepth) {
            var columnAttribute = propertyInfo.GetCustomAttribute<ColumnAttribute>(true);
            if (columnAttribute == null) {
                return null;
            }

            var noColumnModes = NoColumnModes.None;
            var keyAttribute = propertyInfo.GetCustomAttribute<KeyAttribute>(true);
            var genAttribute = propertyInfo.GetCustomAttribute<DatabaseGeneratedAttribute>(true);
            var maxLenAttribute = propertyInfo.GetCustomAttribute<MaxLengthAttribute>(true);

            // Key options are set only for properties with a KeyAttribute. A
            // DatabaseGeneratedAttribute then refines them: Identity gives KeyOptions.Identity and
            // Computed gives KeyOptions.Tpk, while a key without the attribute stays Manual.
            KeyOptions keyOptions = KeyOptions.None;
            if (keyAttribute != null) {
                keyOptions = KeyOptions.Manual;
                if (genAttribute != null) {
                    switch (genAttribute.DatabaseGeneratedOption) {
                        case DatabaseGeneratedOption.None:
                            keyOptions = KeyOptions.Manual;
                            break;
                        case DatabaseGeneratedOption.Identity:
                            keyOptions = KeyOptions.Identity;
                            break;
                        case DatabaseGeneratedOption.Computed:
                            keyOptions = KeyOptions.Tpk;
                            break;
                        default:
                            // An option value outside the three known members stops the mapping
                            // with an exception instead of guessing a key kind.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            // The ColumnAttribute name wins over the property name. An empty TypeName means the
            // SQL type is inferred from the property type, and -1 stands for a column that has no
            // MaxLengthAttribute.
            return new ColumnMapping(propertyInfo, new ColumnInfo(columnAttribute.Name ?? propertyInfo.Name, string.IsNullOrEmpty(columnAttribute.TypeName) ? SqlDbTypeConvert.FromType(propertyInfo.PropertyType) : SqlDbTypeConvert.FromName(columnAttribute.TypeName), maxLenAttribute?.Length ?? -1, keyOptions, noColumnModes), nestingDepth);
        }

        public override string ToString()
        {
            return "ColumnMapping Property " + Property.Name + " <=> Column" + Column.ColumnName;
        }

        public IPropertyInfo Property { get; }

        public IColumnInfo Column { get; }
        
        public int NestingDepth { get; }
    }
}
