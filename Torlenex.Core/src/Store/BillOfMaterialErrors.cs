using Torlenex.Core.Store.Model;
namespace Torlenex.Core.Store
{
    /// <summary>
    /// Value type: default(BillOfMaterialErrors) has a null Identifier and null ErrorMessages.
    /// </summary>
    public struct BillOfMaterialErrors
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BillOfMaterialErrors"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="level">The level.</param>
        /// <param name="errorMessages">The error messages.</param>
        public BillOfMaterialErrors(IProductIdentifier identifier, BomErrorLevel level, params BomErrorMessage[] errorMessages)
        {
            this.Identifier = identifier;
            this.Level = level;
            // Stores the params array itself, so a caller-supplied array stays shared with the
            // caller; with no messages it is empty, not null.
            this.ErrorMessages = errorMessages;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public IProductIdentifier Identifier { get; }
        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <value>
        /// The level.
        /// </value>
        public BomErrorLevel Level { get; }

        /// <summary>
        /// Gets the error messages.
        /// </summary>
        /// <value>
        /// The error messages.
        /// </value>
        public BomErrorMessage[] ErrorMessages { get; }
    }
}
