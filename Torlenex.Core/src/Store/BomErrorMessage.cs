namespace Torlenex.Core.Store
{
    /// <summary>
    /// Built only through Create, but default(BomErrorMessage) still exists with code 0 and a null
    /// message.
    /// </summary>
    public struct BomErrorMessage
    {
        private BomErrorMessage(int errorCode, string message)
        {
            this.ErrorCode = errorCode;
            this.Message = message;
        }

        /// <summary>
        /// Gets the error code.
        /// </summary>
        /// <value>
        /// The error code.
        /// </value>
        public int ErrorCode { get; }
        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; }

        /// <summary>
        /// Creates the specified error code.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="message">The message.</param>
        public static BomErrorMessage Create(int errorCode, string message)
        {
            return new BomErrorMessage(errorCode, message);
        }

        /// <summary>
        /// Creates the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static BomErrorMessage Create(string message)
        {
            // Uses error code 0 when no code is given, so code 0 cannot tell apart messages
            // created with and without a code.
            return new BomErrorMessage(0, message);
        }
    }
}
