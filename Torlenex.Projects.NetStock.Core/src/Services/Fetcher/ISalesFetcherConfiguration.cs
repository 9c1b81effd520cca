namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Sales fetcher configuration interface.
    /// </summary>
    public interface ISalesFetcherConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether the sales export should be detailed (i.e., showing
        /// sales entries for every data).
        /// </summary>
        /// <value><c>true</c> if export detailed; otherwise, <c>false</c>.</value>
        bool ExportDetailed { get; set; }

        /// <summary>
        /// Gets or sets the number of history days.
        /// </summary>
        /// <value>The history days.</value>
        int HistoryDays { get; set; }

        /// <summary>
        /// Gets or sets the regular number of days.
        /// </summary>
        /// <value>The regular days.</value>
        int RegularDays { get; set; }

        /// <summary>
        /// Gets a value indicating whether whether to exclude returns.
        /// </summary>
        /// <value><c>true</c> if returns should be excluded; otherwise, <c>false</c>.</value>
        bool ExcludeReturns { get; }
    }
}
