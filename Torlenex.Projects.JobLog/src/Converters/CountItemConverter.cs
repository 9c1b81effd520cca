/*
 * Supplies the count shown for a job row, chosen by the converter parameter ("messages",
 * "categories", "products", "errors"), which is compared in lower case. For uncompressed jobs the
 * counts come straight from the JobEntryView properties. For compressed jobs the converter loads
 * the job's CompressedLog bytes through a context, unzips them with gzip, deserializes a
 * JobLogEntry array and counts the entries by subtype. The deserialized arrays are kept in a
 * static cache keyed by job Id, so repeated bindings for the same job decompress it only once.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Catel.MVVM.Converters;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für View inkonsistenzen bezogen auf Komprimierte und fehlende Datensätze
    /// </summary>
    internal class CountItemConverter : ValueConverterBase<JobEntryView>
    {
        /// <summary>
        /// Static, so every converter instance shares it. An entry expires five minutes after its
        /// last access, not five minutes after it was created.
        /// </summary>
        private static readonly ICacheStorage<Guid, JobLogEntry[]> cache = new CacheStorage<Guid, JobLogEntry[]>
            (() => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5)));
        
        protected override object Convert(JobEntryView value, Type targetType, object parameter)
        {
            if (value == null) return null;
            // A parameter is required: calling ToString on a null parameter throws before either
            // branch runs.
            if (value.IsCompressed)
                return FetchMessageCount(value, parameter.ToString().ToLower());

            switch (parameter.ToString().ToLower())
            {
                case "messages": return value.MessageCount;
                case "categories": return value.CategoryCount;
                case "products": return value.ProductCount;
                case "errors": return value.ErrorCount;
                // An unknown parameter yields 0 here, while the compressed path returns the total
                // entry count for the same parameter.
                default: return 0;
            }
        }

        /// <summary>
        /// Fetches the Count from the compressed Files 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private int FetchMessageCount(JobEntryView value, string parameter)
        {
            // The cache is checked first. FetchLogEntries runs only on a miss, and its array is
            // stored under value.Id.
            var jobEntryViewEntry = cache.GetFromCacheOrFetch(value.Id, () => FetchLogEntries(value.Id));
            switch (parameter.ToLower())
            {
                case "categories": return jobEntryViewEntry.OfType<JobLogEntryCategoryData>().Count();
                case "products": return jobEntryViewEntry.OfType<JobLogEntryProductData>().Count();
                case "errors": return jobEntryViewEntry.OfType<JobLogEntryError>().Count();
                // "messages" and any unrecognised parameter both return the number of entries of
                // every type, not only plain messages.
                default: return jobEntryViewEntry.Length;
            }
        }
        
        private JobLogEntry[] FetchLogEntries(Guid jobId)
        {
            using (var ctx = this.GetDependencyResolver().Resolve<IJobLogContextFactory>().Create())
            {
                // Single throws unless exactly one job matches both the Id and a non-null
                // CompressedLog.
                var job = ctx.JobEntries.Single(x => x.Id == jobId && x.CompressedLog != null)
                                    .CompressedLog;
                if (job == null)
                    throw new InvalidOperationException("Kein Komprimierter Log vorhanden");

                var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
                // The stored bytes are a gzip stream that the serializer reads directly. The
                // streams and the context are disposed after the array is returned.
                using (var memoryStream = new MemoryStream(job))
                using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                    return serializerService.Deserialize<JobLogEntry[]>(gzipStream);
            }
        }
    }
}
