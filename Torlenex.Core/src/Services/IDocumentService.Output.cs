/*
 * Part of the document service contract: it prints, mails, saves, or generates data for documents
 * selected by tenant, user and document type configuration. The document ids come last as a params
 * array, so an optional printer name, recipient list or cancellation token must come before them
 * or be passed by name. Saving and generating return read-only dictionaries keyed by int.
 */
using System;
using System.Collections.Generic;
using Catel.Services;
using Catel.MVVM;
using System.Threading.Tasks;
using System.Threading;

namespace Torlenex.Core.Services
{
    public partial interface IDocumentService : IService
    {
        Task PrintDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, string printerName = null, CancellationToken cancellationToken = default, params int[] documentIds);

        Task MailDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, IReadOnlyCollection<string> recipients = null, CancellationToken cancellationToken = default, params int[] documentIds);

        Task<IReadOnlyDictionary<int, string>> SaveDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, CancellationToken cancellationToken = default, params int[] documentIds);

        Task<IReadOnlyDictionary<int, byte[]>> GenerateDocumentDataAsync(string tenant, int userId, Guid documentTypeConfigurationId, CancellationToken cancellationToken = default, params int[] documentIds);
    }
}
