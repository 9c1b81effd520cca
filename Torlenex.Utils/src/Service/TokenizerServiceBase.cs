/*
 * Abstract tokenizer service: derived classes turn a string into a sequence of Token objects.
 */
using System.Collections.Generic;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public abstract class TokenizerServiceBase : ServiceBase, ITokenizerService
    {
        public abstract IEnumerable<Token> Tokenize(string toTokenize);
    }
}
