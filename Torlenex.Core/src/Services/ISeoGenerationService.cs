/*
 * Declares SEO transforms under an ISeoConfiguration. The void overloads take a KategoryItem or a
 * SalesProduct, while the string-returning ones take a name, or a name and a path.
 */
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services
{
    public interface ISeoGenerationService
    {
        void TransformSeoInformation(ISeoConfiguration configuration, KategoryItem category);
        string TransformSeoData(ISeoConfiguration configuration, string name);
        string TransformSeoInformation(ISeoConfiguration configuration, string seoName, string seoPath);
        void TransformSeoInformation(ISeoConfiguration configuration, SalesProduct artikel);
    }
}
