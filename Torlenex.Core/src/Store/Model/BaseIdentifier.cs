/*
 * Base for typed identifiers: an identifier value paired with a type GUID. It supports JSON
 * export, typed conversion, and value equality on both parts.
 */
using Torlenex.Core.Store.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace Torlenex.Core.Store.Model
{
    public abstract class BaseIdentifier : IIdentifier
    {
        #region constructors

        protected BaseIdentifier()
        {
        }

        #endregion constructors

        #region implementation members

        #region properties

        public abstract Guid TypeId { get; }

        public virtual object Identifier { get; protected set; }

        #endregion properties

        #region members

        public string ToJson()
        {
            // The "$type" entry holds the full type name plus the assembly's simple name, followed
            // by the TypeId and the identifier as a JSON token.
            var jType = new JObject
            {
                ["$type"] = string.Format(CultureInfo.InvariantCulture, "{0}, {1}", this.GetType().FullName, this.GetType().Assembly.GetName().Name),
                ["TypeId"] = TypeId,
                ["Identifier"] = JToken.FromObject(Identifier)
            };
            return JsonConvert.SerializeObject(jType, Formatting.None);
        }

        /// <summary>
        /// The value is returned directly when it already is a T; otherwise Convert.ChangeType is
        /// tried, and any failure is rethrown as InvalidCastException wrapping the cause. For
        /// example, an int 42 asked for as string gives "42", while asking for a Guid throws.
        /// </summary>
        public T GetIdentifier<T>()
        {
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
            // Both the type GUID and the identifier must match. A null other yields null on both
            // sides of the comparison with non-null values, so the result is false.
            return Equals(TypeId, other?.TypeId) && Equals(Identifier, other?.Identifier);
        }
        #endregion members

        #region Equality Members

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, whereas Equals(IIdentifier) accepts any
            // implementation with matching parts.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((IIdentifier)obj);
        }



        public override int GetHashCode()
        {
            // Multiplies the two hashes, so every instance with a null Identifier hashes to 0.
            // Equal objects share both parts and therefore hash alike.
            return TypeId.GetHashCode() * (Identifier?.GetHashCode() ?? 0);
        }

        public static bool operator ==(BaseIdentifier left, BaseIdentifier right)
        {
            // With left null and right non-null, left?.Equals yields null, which is not true, so
            // the result is false.
            if (left is null && right is null)
                return true;
            return (left?.Equals(right) == true);
        }

        public static bool operator !=(BaseIdentifier left, BaseIdentifier right)
        {
            if (left is null && right is null)
                return false;

            // With left null and right non-null, the comparison yields null, which is not true, so
            // the operator returns true.
            return (left?.Equals(right) != true);
        }

        #endregion

        #endregion implementation members
    }
}
