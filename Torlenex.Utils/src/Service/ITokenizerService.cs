/*
 * Declares a Catel service that splits a string into a sequence of Token models.
 */
using System.Collections.Generic;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public interface ITokenizerService : IService
    {
        IEnumerable<Token> Tokenize(string toTokenize);
    }
}
