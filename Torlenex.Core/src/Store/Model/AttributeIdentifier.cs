using System;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// The identifier can be separate from the key. With only a key given, the key serves as both.
    /// </summary>
    [Serializable]
    internal class AttributeIdentifier : BaseAttributeIdentifier
    {
        #region constructors

        /// <summary>Initializes a new instance of the <see cref="AttributeIdentifier" /> class.</summary>
        /// <param name="key">The key.</param>
        public AttributeIdentifier(string key) : base(key)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AttributeIdentifier" /> class.</summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="key">The key.</param>
        public AttributeIdentifier(object identifier, string key) : base(identifier, key)
        {
        }

        #endregion constructors
    }
}
