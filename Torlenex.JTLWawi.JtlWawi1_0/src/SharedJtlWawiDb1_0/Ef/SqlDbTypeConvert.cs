// Converts a property type or a column attribute's TypeName into the SqlDbType of the column (ColumnMapping.Create).
using System;
using System.Collections.Generic;
using System.Data;

namespace SharedJtlWawiDb1_0.Ef
{
    internal static class SqlDbTypeConvert
    {
        static readonly Dictionary<Type, SqlDbType> typesToSqlTypes = new Dictionary<Type, SqlDbType>
        {
            { typeof(long), SqlDbType.BigInt },
            { typeof(byte[]), SqlDbType.VarBinary },
            { typeof(bool), SqlDbType.Bit },
            { typeof(string), SqlDbType.NVarChar },
            { typeof(char), SqlDbType.NChar },
            { typeof(DateTime), SqlDbType.DateTime },
            { typeof(DateTimeOffset), SqlDbType.DateTimeOffset },
            { typeof(TimeSpan), SqlDbType.Time },
            { typeof(decimal), SqlDbType.Decimal },
            { typeof(double), SqlDbType.Float },
            { typeof(float), SqlDbType.Real },
            { typeof(int), SqlDbType.Int },
            { typeof(short), SqlDbType.SmallInt },
            { typeof(byte), SqlDbType.TinyInt },
            { typeof(Guid), SqlDbType.UniqueIdentifier },
            { typeof(object), SqlDbType.Variant }
        };

        /// <summary>
        /// Nullable and enum types map as their underlying type; a type with no SQL counterpart throws.
        /// </summary>
        public static SqlDbType FromType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
                type = Enum.GetUnderlyingType(type);
            if (typesToSqlTypes.TryGetValue(type, out var result))
                return result;
            throw new NotSupportedException("Kein SQL-Typ für " + type.FullName);
        }

        /// <summary>
        /// Reads an SQL type name such as "nvarchar(50)"; the length part is ignored.
        /// </summary>
        public static SqlDbType FromName(string typeName)
        {
            var name = typeName.Trim();
            var bracket = name.IndexOf('(');
            if (bracket >= 0)
                name = name.Substring(0, bracket).Trim();
            if (Enum.TryParse(name, true, out SqlDbType result))
                return result;
            throw new NotSupportedException("Unbekannter SQL-Typ " + typeName);
        }
    }
}
