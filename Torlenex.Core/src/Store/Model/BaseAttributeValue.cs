namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Base implementation of an attribute value.
    /// </summary>
    public abstract class BaseAttributeValue : IAttributeValue
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseAttributeValue"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        protected BaseAttributeValue(object value)
        {
            // A null value is allowed.
            Value = value;
        }
        #endregion constructors

        #region implementation members

        /// <summary>
        /// Defaults to false; multilingual values override this.
        /// </summary>
        public virtual bool IsMultilingual => false;

        public virtual object Value { get; }

        #endregion implementation members
    }
}
