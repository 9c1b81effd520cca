namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Provide stuff for article based orders.
    /// </summary>
    /// <typeparam name="TBuilder">The <see cref="IPosBuilder{TBuilder}"/> Type</typeparam>
    public interface IArticleBasedPosBuilder<TBuilder> : IPosBuilder<TBuilder>, ISubEntityBuilder
        where TBuilder : IPosBuilder<TBuilder>
    {
        /// <summary>
        /// Add bundlePositions or simple AuftragPosPosition.
        /// </summary>
        /// <param name="articleId"></param>
        /// <returns></returns>
        TBuilder ForArticle(int articleId);
    }
}
