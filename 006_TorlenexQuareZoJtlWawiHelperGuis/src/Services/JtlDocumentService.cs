using System;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Services;
using Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services
{
    /// <summary>
    /// Creates the configuration view model for a JTL document type.
    /// </summary>
    internal class JtlDocumentService : DocumentServiceBase
    {
        public override IViewModel CreateConfigurationViewModel(string tenant, Guid documentTypeConfigurationId, int documentTypeCode, string tooltip = default)
        {
            // Passes the parameters on to the DocumentViewModel constructor resolved by the type
            // factory.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DocumentViewModel>(tenant, documentTypeConfigurationId, documentTypeCode, tooltip);
        }
    }
}
