/*
 * Immutable token holding a value, a pure value and a tokenizer type; its internal constructor
 * limits creation.
 */
using Catel.Data;

namespace Torlenex.Utils.Service.Models
{
    public sealed class Token
    {
        internal Token(string value, string pureValue, TokenizerType tokenType)
        {
            Value = value;
            PureValue = pureValue;
            TokenType = tokenType;
        }

        public string Value { get; }
        public string PureValue { get; }
        public TokenizerType TokenType { get; }
    }
}
