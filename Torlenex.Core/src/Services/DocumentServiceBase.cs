using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Logging;
using Catel.MVVM;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Main service for documents.
    /// </summary>
    public abstract class DocumentServiceBase : ServiceBase, IDocumentService
    {
        /// <summary>
        /// Creates PageViewModel to display configuration of one Document-Type.
        /// </summary>
        /// <param name="tenant">Tenant to use.</param>
        /// <param name="documentTypeConfigurationId">Id of document type configuration.</param>
        /// <param name="documentTypeCode">Code of document type beeing a category or identifier for documents of a selected selected document-storage.</param>
        /// <param name="tooltip">Optional tooltip to display in Toolbar.</param>
        /// <returns><see cref="IViewModel"/>Viewmodel of <see cref="DocumentTypeConfigPageViewModel"/>.</returns>
        public abstract IViewModel CreateConfigurationViewModel(string tenant, Guid documentTypeConfigurationId,
            int documentTypeCode, string tooltip = null);

        /// <inheritdoc />
        public abstract List<Model.IPlaceholder> GetSupportedPlaceholders(string tenant, DocumentType documentType);

        /// <summary>
        /// Asynchronously generates byte content of the documents that should be send to a target as mail attachment or printed. If any Id cannot be resolved, a <see cref="DocumentNotFoundException"/> will be raised.
        /// </summary>
        /// <param name="tenant">Tenant to use.</param>
        /// <param name="userId">Current user id.</param>
        /// <param name="documentTypeConfigurationId">Identifier of configuration defining the document type that should be send, printed or stored.</param>
        /// <param name="cancellationToken">Cancellation token for operation. This can cancel a asynchronous task.</param>
        /// <param name="documentIds">Identifiers of documents for given document type configuration.</param>
        /// <returns>Dictionary of Bytes of data created for defined document ids.</returns>
        /// <exception cref="DocumentNotFoundException">Raised if any target cannot be resolved or
        /// an exception occured while executing document-creator or -sender.</exception>
        public abstract Task<IReadOnlyDictionary<int, byte[]>> GenerateDocumentDataAsync(string tenant, int userId,
            Guid documentTypeConfigurationId, CancellationToken cancellationToken = default, params int[] documentIds);

        /// <summary>
        /// Asynchronously send documents as attachment in a mail to defined addresses. If any recipient or document Id cannot be resolved, a <see cref="DocumentNotFoundException"/> will be raised.
        /// </summary>
        /// <param name="tenant">Tenant to use.</param>
        /// <param name="userId">Current user id.</param>
        /// <param name="documentTypeConfigurationId">Identifier of configuration defining the document type that should be send.</param>
        /// <param name="cancellationToken">Cancellation token for operation. This can cancel a asynchronous task.</param>
        /// <param name="recipients">List of receiver mail addresses.</param>
        /// <param name="documentIds">Ids of documents for given document type configuration.</param>
        /// <returns>Task of operation raising a <see cref="DocumentNotFoundException"/> on errors.</returns>
        /// <exception cref="DocumentNotFoundException">Raised if any recipient could not be resolved or
        /// an error occurred while executing send process of documents.</exception>
        public abstract Task MailDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, IReadOnlyCollection<string> recipients,
            CancellationToken cancellationToken = default, params int[] documentIds);

        /// <summary>
        /// Asynchronously print documents directly on a given printer. If any printer name or document Id cannot be resolved, a <see cref="DocumentNotFoundException"/> will be raised.
        /// </summary>
        /// <param name="tenant">Tenant to use.</param>
        /// <param name="userId">Current user id.</param>
        /// <param name="documentTypeConfigurationId">Identifier of configuration defining the document type that should be printed.</param>
        /// <param name="cancellationToken">Cancellation token for operation. This can cancel a asynchronous task.</param>
        /// <param name="printerName">Printer name of printer that should be used by print process. Must be registered in the local system; see Windows printers and scanners.</param>
        /// <param name="documentIds">Ids of documents for given document type configuration to print out.</param>
        /// <returns>Task of operation raising a <see cref="DocumentNotFoundException"/> on errors.</returns>
        /// <exception cref="DocumentNotFoundException">Raised if any recipient could not be resolved or
        /// an error occurred while executing send process of documents.</exception>
        public abstract Task PrintDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId, string printerName,
            CancellationToken cancellationToken = default, params int[] documentIds);

        /// <summary>
        /// Asynchronously save documents inside of the service providers of this service. If any document Id cannot be resolved, a <see cref="DocumentNotFoundException"/> will be raised.
        /// </summary>
        /// <param name="tenant">Tenant to use.</param>
        /// <param name="userId">Current user id.</param>
        /// <param name="documentTypeConfigurationId">Identifier of configuration defining the document type that should be saved.</param>
        /// <param name="cancellationToken">Cancellation token for operation. This can cancel a asynchronous task.</param>
        /// <param name="documentIds">Ids of documents for given document type configuration.</param>
        /// <returns>Dictionary with document id and storage name of document that has been saved.</returns>
        /// <exception cref="DocumentNotFoundException">Raised if any target cannot be resolved or
        /// an exception occured while executing document-creator or -storage.</exception>
        public abstract Task<IReadOnlyDictionary<int, string>> SaveDocumentAsync(string tenant, int userId, Guid documentTypeConfigurationId,
            CancellationToken cancellationToken = default, params int[] documentIds);
    }
}
