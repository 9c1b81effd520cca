/*
 * Abstract base for provider-specific settings view models that wrap a SupplierModel and expose
 * user name and password fields mapped to it. Both mappings are explicit, so edits reach the model
 * only when UpdateExplicitViewModelToModelMappings runs, which SaveAsync does before the base
 * save. Password also passes through a converter on its way to the model.
 */
using System;
using Catel.Data;
using Catel.MVVM;
using JetBrains.Annotations;
using Torlenex.Core.Mvvm.Converters;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp.ViewModels;
using System.Threading.Tasks;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels
{
    public abstract class StockImportSourceViewModel : ViewModelBase
    {
        protected StockImportSourceViewModel([JetBrains.Annotations.NotNull] SupplierModel model)
        {
            // The model is required and fixed for the lifetime of the view model, since its setter
            // is private.
            if (model == null) throw new ArgumentNullException("model");

            Model = model;
        }

        public static readonly PropertyData UserNameProperty = RegisterProperty<FtpViewModel, string>(model => model.UserName);
        public static readonly PropertyData PasswordProperty = RegisterProperty<FtpViewModel, string>(model => model.Password);

        /// <summary>
        /// Gets or sets the Model of the ViewModel.
        /// </summary>
        [Model]
        [JetBrains.Annotations.NotNull]
        public SupplierModel Model
        {
            get { return GetValue<SupplierModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Register the Model property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<StockImportSourceViewModel, SupplierModel>(x => x.Model);

        /// <summary>
        /// Explicit mode keeps edits in the view model until a save copies them to the model.
        /// </summary>
        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public string UserName
        {
            get { return GetValue<string>(UserNameProperty); }
            set { SetValue(UserNameProperty, value); }
        }

        [ViewModelToModel("Model", ConverterType = typeof(ObfuscationViewModelToModelMappingsConverter), Mode = ViewModelToModelMode.Explicit)]
        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        protected override Task<bool> SaveAsync()
        {
            // The mappings must run before the base save, or the edited values would not be in the
            // model being saved.
            UpdateExplicitViewModelToModelMappings();

            return base.SaveAsync();
        }
    }
}
