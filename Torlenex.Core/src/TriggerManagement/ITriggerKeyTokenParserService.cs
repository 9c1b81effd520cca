/*
 * Catel service that parses the tokens in a tokenized string and returns a string.
 */
using Catel.Services;
namespace Torlenex.Core.TriggerManagement
{
    public interface ITriggerKeyTokenParserService : IService
    {
        string ParseTokens(string tokenizedValue);
    }
}
