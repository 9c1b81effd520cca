using Catel.Services;

namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// Base implementation of the trigger key parsing service.
    /// </summary>
    public abstract class BaseTriggerKeyTokenParserService : ServiceBase, ITriggerKeyTokenParserService
    {
        /// <summary>
        /// Parse token syntax and return normal string out of it. <br />
        /// This method must call save with the parsed or unparsed token
        /// and return it.
        /// </summary>
        /// <param name="tokenizedValue">Tokenized value <see cref="string" />.</param>
        /// <returns><see cref="string"/> which is not tokenized.</returns>
        public abstract string ParseTokens(string tokenizedValue);
    }
}
