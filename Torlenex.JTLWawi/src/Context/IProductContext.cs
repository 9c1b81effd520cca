using System;
using Torlenex.JTLWawi.Builder;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Context
{
    /// <summary>
    /// A interface supporting operations on a product (not the base product on full product collection)
    /// like adding / editing images, 
    /// </summary>
    public interface IProductContext : ISupportFeatures<IProductContext>, IDisposable
    {
        /// <summary>
        /// The Base Article of this Context 
        /// </summary>
        IArtikel BaseArticle { get; }
    }
}
