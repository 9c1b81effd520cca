/*
 * Value-type lock identifier carrying an identifier, a display name, an optional expiry and a
 * comment. It provides predefined locks and factories for number-based and name-based locks. The
 * JSON export, typed conversion and equality mirror BaseIdentifier, and equality ignores the name,
 * expiry and comment.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Identifies a lock of a sales process.
    /// </summary>
    public struct SalesProcessLock : ILockIdentifier, IIdentifier
    {
        #region fields

        /// <summary>
        /// The default struct, with all properties null; None returns it.
        /// </summary>
        private static readonly SalesProcessLock EmptyLock = default(SalesProcessLock);

        #endregion fields

        #region constructors

        private SalesProcessLock(object identifier, string name, DateTime? lockedUntil, string comment)
        {
            Identifier = identifier;
            Name = name;
            LockedUntil = lockedUntil;
            Comment = comment;
        }

        #endregion constructors

        #region implementation members

        #region properties

        public static SalesProcessLock None => EmptyLock;

        /// <summary>
        /// SimpleLock uses identifier 0 and DeliveryLock uses -1. Because equality looks only at
        /// the type GUID and the identifier, CreateLock(0) equals SimpleLock and CreateLock(-1)
        /// equals DeliveryLock.
        /// </summary>
        public static SalesProcessLock SimpleLock { get; } = new SalesProcessLock(0, "Einfache Sperre", null, null);

        public static SalesProcessLock DeliveryLock { get; } = new SalesProcessLock(-1, "Versand Sperre", null, null);

        public DateTime? LockedUntil { get; }

        public object Identifier { get; }

        public Guid TypeId => TypeIdentifiers.SalesProcessLockIdentifier;

        public string Name { get; }

        public string Comment { get; }

        #endregion properties

        #region members

        public static SalesProcessLock CreateLock(int lockId, DateTime? until = null, string comment = null)
        {
            return new SalesProcessLock(lockId, "Entitäts Sperre", until, comment);
        }

        /// <summary>
        /// The name doubles as the identifier, so two name locks with the same name but different
        /// expiry or comment are equal.
        /// </summary>
        public static SalesProcessLock CreateLock(string lockName, DateTime? until = null, string comment = null)
        {
            return new SalesProcessLock(lockName, lockName, until, comment);
        }

        public string ToJson()
        {
            var jType = new JObject
            {
                ["$type"] = string.Format(CultureInfo.InvariantCulture, "{0}, {1}", GetType().FullName, GetType().Assembly.GetName().Name),
                ["TypeId"] = TypeId,
                ["Identifier"] = JToken.FromObject(Identifier)
            };
            return JsonConvert.SerializeObject(jType, Formatting.None);
        }

        public T GetIdentifier<T>()
        {
            // SimpleLock.GetIdentifier<int>() returns 0 directly, and GetIdentifier<string>()
            // converts it to "0". For None, asking for int fails inside Convert.ChangeType and is
            // rethrown as InvalidCastException.
            if (Identifier is T i)
                return i;

            try
            {
                return (T)Convert.ChangeType(Identifier, typeof(T));
            }
            catch (Exception e)
            {
                throw new InvalidCastException(@"Die Typen Umwandlung wird nicht unterstützt.", e);
            }
        }

        public bool Equals(IIdentifier other)
        {
            // TypeId is the same for every lock, so the identifier alone decides against another
            // lock; None equals None because both identifiers are null.
            return Equals(TypeId, other?.TypeId) && Equals(Identifier, other?.Identifier);
        }

        #endregion members

        #region Equality Members

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            // Rejects boxed values of any other type before comparing as an IIdentifier.
            if (obj.GetType() != GetType()) return false;
            return Equals((IIdentifier)obj);
        }

        public override int GetHashCode()
        {
            // None hashes to 0 because its identifier is null.
            return TypeId.GetHashCode() * (Identifier?.GetHashCode() ?? 0);
        }

        public static bool operator ==(SalesProcessLock left, SalesProcessLock right)
        {
            // Both operands are boxed and compared through Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(SalesProcessLock left, SalesProcessLock right)
        {
            return !Equals(left, right);
        }

        #endregion

        #endregion implementation members
    }
}
