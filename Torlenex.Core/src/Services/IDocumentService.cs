/*
 * Document service contract for placeholder lookup and configuration view models. An extension
 * lets callers pass the DocumentType enum where the interface takes an int.
 */
using System;
using System.Collections.Generic;
using Torlenex.Utils.Service.Extensions;
using Catel.MVVM;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    public partial interface IDocumentService
    {
        /// <summary>
        /// Gets all supported placeholders regarding to given document type
        /// </summary>
        List<IPlaceholder> GetSupportedPlaceholders(string tenant, DocumentType documentType);

        IViewModel CreateConfigurationViewModel(string tenant, Guid documentTypeConfigurationId, int documentType, string tooltip = null);
    }

    public static class DocumentServiceExtensions
    {
        public static IViewModel CreateConfigurationViewModel(this IDocumentService @this, string tenant, Guid documentTypeConfigurationId, DocumentType documentType, string tooltip = null)
        {
            // Checks the receiver explicitly, because an extension method can be called on a null
            // reference without throwing on its own.
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            // The cast passes the enum's underlying number unchanged, so DocumentType values with
            // no named member also reach the implementation.
            return @this.CreateConfigurationViewModel(tenant, documentTypeConfigurationId, (int) documentType, tooltip);
        }
    }
}
