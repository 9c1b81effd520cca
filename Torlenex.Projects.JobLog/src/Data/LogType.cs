namespace Torlenex.Projects.JobLog.Data
{
    /// <summary>
    /// Art eines Log Eintrags
    /// </summary>
    public enum LogType : byte
    {
        /// <summary>
        /// The numeric values are what the view column LogType holds, so existing members must keep
        /// their numbers.
        /// </summary>
        Message = 0,
        CategoryData = 1,
        ProductData = 2,
        ProductFilter = 3,
        Error = 4,
        Anonymousdata = 5
    }
}
