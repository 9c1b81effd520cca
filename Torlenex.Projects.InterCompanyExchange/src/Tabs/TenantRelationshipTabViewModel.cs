/*
 * Common base for the tabs that edit one TenantRelationshipModel, holding that model and a
 * settings wrapper built from the project's default application settings. The constructor rejects
 * a null model and sets Catel's validation and notification options; SaveAsync pushes explicit
 * view-model-to-model mappings before the base save.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs
{
    #region

    using System;
    using System.Threading.Tasks;

    using Catel.Data;
    using Catel.MVVM;
    using Catel.Services;

    using JetBrains.Annotations;

    using Torlenex.Projects.InterCompanyExchange.Model;
    using Torlenex.Utils.Service;

    #endregion

    internal abstract class TenantRelationshipTabViewModel : ViewModelBase
    {
        #region Fields

        public static readonly PropertyData ModelProperty = RegisterProperty<TenantRelationshipTabViewModel, TenantRelationshipModel>(x => x.Model);

        public static readonly PropertyData SettingStoreProperty = RegisterProperty<TenantRelationshipTabViewModel, ISettingsModel>(x => x.SettingStore);

        #endregion

        #region Constructors

        protected TenantRelationshipTabViewModel(
            [NotNull] TenantRelationshipModel model,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            this.Model = model;

            // Validation is not run on initialization and is deferred until the first save call;
            // after that it runs on each property change, while commands are re-evaluated and
            // property change events are dispatched.
            this.ValidateModelsOnInitialization = false;
            this.AutomaticallyValidateOnPropertyChanged = true;
            this.InvalidateCommandsOnPropertyChanged = true;
            this.DispatchPropertyChangedEvent = true;
            this.DeferValidationUntilFirstSaveCall = true;

            this.SettingStore = applicationSettingsWrapperService.GenerateWrapper(
                Projects.InterCompanyExchange.Properties.Settings.Default);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both properties carry the Model attribute, so Catel treats them as models of this view
        /// model.
        /// </summary>
        [Model]
        public ISettingsModel SettingStore
        {
            get => this.GetValue<ISettingsModel>(SettingStoreProperty);

            private set => this.SetValue(SettingStoreProperty, value);
        }

        [Model]
        public TenantRelationshipModel Model
        {
            get => this.GetValue<TenantRelationshipModel>(ModelProperty);

            private set => this.SetValue(ModelProperty, value);
        }

        #endregion

        #region Methods

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change switches SuspendValidation off before the base handling, so
            // suspended validation resumes with the first change.
            if (this.SuspendValidation)
            {
                this.SuspendValidation = false;
            }

            base.OnPropertyChanged(e);
        }

        public virtual void PreInit()
        {
        }

        /// <inheritdoc />
        protected override Task InitializeAsync()
        {
            return base.InitializeAsync();
        }

        /// <inheritdoc />
        protected override Task<bool> SaveAsync()
        {
            // Explicit mappings are copied into the models first, so the base save works on
            // current values.
            this.UpdateExplicitViewModelToModelMappings();

            return base.SaveAsync();
        }

        #endregion
    }
}
