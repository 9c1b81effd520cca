using System;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>Base implementation of an attribute identifier.</summary>
    [Serializable]
    public abstract class BaseAttributeIdentifier : IAttributeIdentifier
    {
        #region constructors

        /// <summary>Initializes a new instance of the <see cref="BaseAttributeIdentifier" /> class.</summary>
        /// <param name="identifier">The unique identifier of an attribute.</param>
        /// <param name="key">A unique key.</param>
        protected BaseAttributeIdentifier(object identifier, string key)
        {
            // Neither argument is checked for null.
            Identifier = identifier;
            Key = key;
        }

        /// <summary>Initializes a new instance of the <see cref="BaseAttributeIdentifier" /> class.</summary>
        /// <param name="key">A unique key.</param>
        /// <remarks>Uses <paramref name="key" /> as <see cref="Identifier" />.</remarks>
        protected BaseAttributeIdentifier(string key) : this(key, key)
        {
        }

        #endregion constructors

        #region IAttributeIdentifier Members

        /// <summary>Gets a unique identifier.</summary>
        /// <returns>A unique identifier.</returns>
        public virtual object Identifier { get; }

        /// <summary>Gets the unique x:Key.</summary>
        /// <returns>The unique x:Key.</returns>
        public virtual string Key { get; }

        #endregion IAttributeIdentifier Members

        #region IEquatable<IAttributeIdentifier> Members

        /// <inheritdoc />
        public bool Equals(IAttributeIdentifier other) => EqualityComparer<string>.Default.Equals(Key, other?.Key);

        #endregion IEquatable<IAttributeIdentifier> Members

        #region IEquatable<string> Members

        /// <inheritdoc />
        public bool Equals(string other) => EqualityComparer<string>.Default.Equals(Key, other);

        #endregion IEquatable<string> Members
    }
}
