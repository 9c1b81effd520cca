using Catel.Data;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Base class to obtain configuration about <see cref="ISalesFetcher"/>.
    /// </summary>
    public abstract class SalesFetcherConfigurationBase : ISalesFetcherConfiguration
    {
        /// <summary>
        /// Gets or sets whether to get detailed sales data.
        /// </summary>
        /// <value><c>true</c> if yes, otherwise <c>false</c>.</value>
        public abstract bool ExportDetailed { get; set; }

        /// <summary>
        /// Gets or sets the number of days the sales should fetch additionally in the past for history.
        /// </summary>
        /// <value>The number of days.</value>
        public abstract int HistoryDays { get; set; }

        /// <summary>
        /// Gets or sets the number of days the sales should fetch additionally in the past.
        /// </summary>
        /// <value>The number of days.</value>
        public abstract int RegularDays { get; set; }

        /// <summary>
        /// Gets whether to ignore returns.
        /// </summary>
        /// <value><c>true</c> if returns should be ignored, otherwise <c>false</c>.</value>
        public virtual bool ExcludeReturns
        {
            // Returns are included by default; a derived configuration has to override this to
            // exclude them.
            get { return false; }
        }
    }
}
