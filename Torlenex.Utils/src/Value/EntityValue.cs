/*
 * Holds an original value and a current value for one field, both as May<T>, so that either side
 * can be empty. The original is fixed at construction, or set through SetOriginalValue or one of
 * the implicit conversions, and SetOriginalValue refuses to overwrite an original that already has
 * a value. The current value is written through the write-only Value property and read through
 * GetValue, the interface view or the conversion to May<T>. Equality looks only at the current
 * value. JSON goes through EntityValueConverter as an object with an Original and a Current part.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System;

namespace Torlenex.Utils.Value
{
    /// <summary>
    /// Eine Wert-Obfjekt welches Änderungen mitverfolgl
    /// </summary>
    [DebuggerDisplay("Original {OriginalValue}, Value {GetValue()}")]
    [JsonConverter(typeof(EntityValueConverter))]
    public struct EntityValue<T> : IEquatable<EntityValue<T>>, IEquatable<May<T>>, IEntityValue
    {
        #region Fields

        /// <summary>
        /// Set to NoValue by the constructors, but left at the May&lt;T&gt; default when the struct
        /// is built with new EntityValue&lt;T&gt;(), as the implicit conversions do.
        /// </summary>
        private May<T> _currentvalue;

        #endregion

        #region Constructors

        public EntityValue(T originalValue)
        {
            OriginalValue = originalValue;
            _currentvalue = May<T>.NoValue;
        }

        /// <summary>
        /// Chains to the one-argument constructor first, then replaces its NoValue with the given
        /// current value.
        /// </summary>
        public EntityValue(T originalValue, T currentValue)
            : this(originalValue)
        {
            _currentvalue = currentValue;
        }

        #endregion

        #region Properties

        public May<T> OriginalValue { get; private set; }

        /// <summary>
        /// Has no getter; reads go through GetValue or the implicit conversion to May&lt;T&gt;.
        /// </summary>
        public May<T> Value
        {
            set
            {
                _currentvalue = value;
            }
        }

        IMayHaveValue IEntityValue.Value
        {
            get { return _currentvalue; }
        }

        IMayHaveValue IEntityValue.OriginalValue
        {
            get { return OriginalValue; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only current values are compared, so two instances with different originals but equal
        /// current values are equal.
        /// </summary>
        public bool Equals(EntityValue<T> other)
        {
            return _currentvalue.Equals(other._currentvalue);
        }

        public bool Equals(May<T> other)
        {
            return _currentvalue.Equals(other);
        }

        public May<T> GetValue()
        {
            return _currentvalue;
        }

        /// <summary>
        /// Starts from the default struct so that the SetOriginalValue guard can pass; the
        /// converted value becomes the original, not the current value.
        /// </summary>
        public static implicit operator EntityValue<T>(T value)
        {
            EntityValue<T> result = new EntityValue<T>();

            result.SetOriginalValue(value);

            return result;
        }

        public static implicit operator EntityValue<T>(May<T> value)
        {
            EntityValue<T> result = new EntityValue<T>();

            result.SetOriginalValue(value);

            return result;
        }

        /// <summary>
        /// Throws InvalidOperationException when an original with a value is already stored; an
        /// original without a value can still be replaced.
        /// </summary>
        public void SetOriginalValue(T value)
        {
            if (OriginalValue.HasValue)
            {
                throw new InvalidOperationException();
            }

            OriginalValue = value;
        }

        public void SetOriginalValue(May<T> value)
        {
            if (OriginalValue.HasValue)
            {
                throw new InvalidOperationException();
            }

            OriginalValue = value;
        }

        /// <summary>
        /// Yields the current value, not the original.
        /// </summary>
        public static implicit operator May<T>(EntityValue<T> potentialValue)
        {
            return potentialValue.GetValue();
        }
        #endregion
    }
}
