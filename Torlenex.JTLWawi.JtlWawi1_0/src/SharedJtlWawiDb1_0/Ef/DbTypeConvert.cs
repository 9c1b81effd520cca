/*
 * Translates SQL Server column types into provider-neutral DbType values through one static lookup
 * table, with AnsiString returned for any type the table lacks.
 */
using System.Collections.Generic;
using System.Data;

namespace SharedJtlWawiDb1_0.Ef
{
    internal static class DbTypeConvert {
        /// <summary>
        /// Example: SqlDbType.Money yields DbType.Decimal from the table, while SqlDbType.Udt,
        /// which has no entry, takes the AnsiString fallback.
        /// </summary>
        public static DbType ConvertToDbType(SqlDbType sqlType)
        {
            if (sqlTypesToDbTypes.TryGetValue(sqlType, out var result))
            {
                return result;
            }
            else
            {
                // SQL types missing from the table fall back to AnsiString.
                return DbType.AnsiString;
            }
        }

        /// <summary>
        /// Several SQL types share one DbType, so this table cannot be inverted: Decimal, Money and
        /// SmallMoney all become Decimal, and VarBinary, Binary, Image and Timestamp all become
        /// Binary. Only the N-prefixed Unicode types map to String or StringFixedLength. The
        /// dictionary is built once at type initialization and only read afterwards.
        /// </summary>
        static readonly Dictionary<SqlDbType, DbType> sqlTypesToDbTypes = new Dictionary<SqlDbType, DbType>()
        {
            { SqlDbType.BigInt, DbType.Int64 },
            { SqlDbType.VarBinary, DbType.Binary },
            { SqlDbType.Binary, DbType.Binary },
            { SqlDbType.Image, DbType.Binary },
            { SqlDbType.Timestamp, DbType.Binary },
            { SqlDbType.Bit, DbType.Boolean },
            { SqlDbType.VarChar, DbType.AnsiString },
            { SqlDbType.Char, DbType.AnsiString },
            { SqlDbType.Text, DbType.AnsiString },
            { SqlDbType.NChar, DbType.StringFixedLength },
            { SqlDbType.NText, DbType.String },
            { SqlDbType.NVarChar, DbType.String },
            { SqlDbType.DateTime, DbType.DateTime },
            { SqlDbType.SmallDateTime, DbType.DateTime },
            { SqlDbType.Date, DbType.Date },
            { SqlDbType.Time, DbType.Time },
            { SqlDbType.DateTime2, DbType.DateTime2 },
            { SqlDbType.Decimal, DbType.Decimal },
            { SqlDbType.Money, DbType.Decimal },
            { SqlDbType.SmallMoney, DbType.Decimal },
            { SqlDbType.Float, DbType.Double },
            { SqlDbType.Int, DbType.Int32 },
            { SqlDbType.Real, DbType.Single },
            { SqlDbType.UniqueIdentifier, DbType.Guid },
            { SqlDbType.SmallInt, DbType.Int16 },
            { SqlDbType.TinyInt, DbType.Byte },
            { SqlDbType.Xml, DbType.Xml },
            { SqlDbType.DateTimeOffset, DbType.DateTimeOffset },
            { SqlDbType.Variant, DbType.Object }
        };
    }
}
