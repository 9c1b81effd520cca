/*
 * Supplies document handling for the ERP where only the per-document-type configuration screen
 * does real work: it builds a DocumentViewModel, reports an empty placeholder list, and rejects
 * generating, mailing, printing and saving with NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services
{
    internal class JtlDocumentService : DocumentServiceBase
    {
        public override IViewModel CreateConfigurationViewModel(string tenant, Guid documentTypeConfigurationId, int documentTypeCode, string tooltip = default)
        {
            // The four arguments are handed to the type factory in this order; any further
            // constructor parameters of DocumentViewModel are filled from the dependency
            // container.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DocumentViewModel>(tenant, documentTypeConfigurationId, documentTypeCode, tooltip);
        }

        /// <summary>
        /// The ERP fills its forms itself, so this service offers no placeholders.
        /// </summary>
        public override List<IPlaceholder> GetSupportedPlaceholders(string tenant, DocumentType documentType) => new List<IPlaceholder>();

        // Generating, mailing, printing and saving documents is done by the ERP's own form
        // output; this service only configures which form a document type uses.
        public override Task<IReadOnlyDictionary<int, byte[]>> GenerateDocumentDataAsync(string tenant, int userId, Guid documentTypeConfigurationId, CancellationToken cancellationToken = default, params int[] documentIds)
            => throw new NotSupportedException();

        /// <summary>
        /// These members throw while being called, before any Task exists, so a caller sees the
        /// NotSupportedException at the call itself rather than when awaiting a faulted task.
        /// </summary>
        public override Task MailDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, IReadOnlyCollection<string> recipients, CancellationToken cancellationToken = default, params int[] documentIds)
            => throw new NotSupportedException();

        public override Task PrintDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, string printerName, CancellationToken cancellationToken = default, params int[] documentIds)
            => throw new NotSupportedException();

        public override Task<IReadOnlyDictionary<int, string>> SaveDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, CancellationToken cancellationToken = default, params int[] documentIds)
            => throw new NotSupportedException();
    }
}
