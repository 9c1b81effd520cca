using System;


namespace Torlenex.JTLWawi
{
    /// <summary>
    /// This object should be returned from a `TryGet..` method. 
    /// </summary>
    public struct TryGetResult<T> where T : IConvertible
    {
        private readonly T _result;

        /// <summary>
        /// Creates a new instance with a result / value.
        /// </summary>
        /// <param name="result">The found result.</param>
        public TryGetResult(T result)
        {
            // Only this constructor sets HasResult; default(TryGetResult<T>) leaves it false and
            // therefore means "not found".
            HasResult = true;
            _result = result;
        }

        /// <summary>
        /// If `true` means that the value was found and <see cref="Result"/> could
        /// be accessed. If `false` then(!) the result could not be found.
        /// </summary>
        public bool HasResult { get; }

        /// <summary>
        /// Gets the result that the `TryGet..` method tries to found. 
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Throws an <see cref="InvalidOperationException"/> when <see cref="HasResult"/> is `false`. 
        /// </exception>
        public T Result
        {
            get
            {
                // Guards against reading the default T from a not-found result, where it could be
                // mistaken for a real value such as 0.
                if (!HasResult)
                {
                    throw new InvalidOperationException();
                }

                return _result;
            }
        }
    }
}
