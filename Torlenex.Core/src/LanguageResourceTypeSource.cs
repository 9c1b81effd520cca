using Catel.Services;

namespace Torlenex.Core
{
    /// <summary>
    /// Language source for the strongly typed resource class <typeparamref name="TResource"/>: the
    /// language service reads the strings from that class's resources in its assembly.
    /// </summary>
    public class LanguageResourceTypeSource<TResource> : ILanguageSource
    {
        public string GetSource()
        {
            var type = typeof(TResource);
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }
    }
}
