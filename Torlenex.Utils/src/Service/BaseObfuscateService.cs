/*
 * Declares an abstract Catel service with a pair of string-to-string conversion methods left to
 * subclasses.
 */
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public abstract class BaseObfuscateService : ServiceBase, IObfuscateService
    {
        public abstract string DeObfuscate(string cObfuscatedText);

        public abstract string Obfuscate(string cPlainText);
    }
}
