/*
 * Flags enum of import modes, with ImportNewArticles as the zero value.
 */
using System;


namespace Torlenex.Core.Model
{
    [Flags]
    public enum ImportModus
    {
        ImportNewArticles = 0,
        UpdatedOldArticlesComplete = 1,
        UpdateOldArticlesIncrementel = 2,
        UpdateOldArticlesPrices = 3        
    }
}
