/*
 * Catel service contract with two methods that each take a string and return a string.
 */
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IObfuscateService : IService
    {
        string DeObfuscate(string cObfuscatedText);

        string Obfuscate(string cPlainText);
    }
}
