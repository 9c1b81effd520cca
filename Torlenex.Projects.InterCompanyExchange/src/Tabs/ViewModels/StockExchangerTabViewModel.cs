using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Mvvm;
using Torlenex.Utils.Service;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    /// <summary>
    /// Stock sync settings for one pairing; the divisible handling goes through a combo box and is
    /// copied to the model only on save.
    /// </summary>
    internal class StockExchangerTabViewModel : ModuleTabBaseViewModel
    {
        private readonly ILanguageService _languageService;

        public StockExchangerTabViewModel([NotNull]TenantRelationshipModel model,
            [NotNull]ILanguageService languageService,
            [NotNull]IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;

            // Fills the list first, because the selection below searches it.
            AvailableDivisibleStates.AddRange(ComboBoxViewModelHelper.GenerateViewModels<DivisibleState>());
            // If the stored DivisibleHandling matches no option, the first option is used. First()
            // throws when the DivisibleState list is empty, and SingleOrDefault throws if two
            // entries carry the same value.
            this.SelectedDivisebleState = AvailableDivisibleStates.SingleOrDefault(x => x.GetValue() == model.DivisibleHandling) ?? AvailableDivisibleStates.First();
        }
        /// <summary>
        /// Get mode: shows the global StockSyncEnabled switch without writing it.
        /// </summary>
        [ViewModelToModel("SettingStore", "StockSyncEnabled", 
            Mode = ViewModelToModelMode.OneWay)]
        public override bool ModuleActive
        {
            get { return GetValue<bool>(ModuleActiveProperty); }
            set { SetValue(ModuleActiveProperty, value); }
        }
        #region Enabled
        /// <summary>
        /// Gets or sets the value of the <see cref="Enabled"/> property.
        /// </summary>
        [ViewModelToModel("Model", "StockSyncEnabled", Mode = ViewModelToModelMode.TwoWay)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        public static readonly PropertyData EnabledProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.Enabled);
        #endregion
        public override string Title
        {
            get { return _languageService.GetString("Ice_StockExchangeTitle"); }
        }

        #region UseRealStock

        /// <summary>
        /// Register the UseRealStock property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UseRealStockProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.UseRealStock);

        /// <summary>
        /// Gets or sets the UseRealStock value.
        /// </summary>
        [ViewModelToModel("Model", "UseRealStock", Mode = ViewModelToModelMode.TwoWay)]
        public bool UseRealStock
        {
            get { return GetValue<bool>(UseRealStockProperty); }
            set { SetValue(UseRealStockProperty, value); }
        }
        #endregion
        #region UseOnlyOwnStock (TwoWay)

        /// <summary>
        /// Register the UseOnlyOwnStock property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UseOnlyOwnStockProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.UseOnlyOwnStock);

        /// <summary>
        /// Gets or sets the UseOnlyOwnStock value.
        /// </summary>
        [ViewModelToModel("Model", "UseOnlyOwnStock", Mode = ViewModelToModelMode.TwoWay)]
        public bool UseOnlyOwnStock
        {
            get { return GetValue<bool>(UseOnlyOwnStockProperty); }
            set { SetValue(UseOnlyOwnStockProperty, value); }
        }
        #endregion
        #region UpdateStockOnlyIfChanged

        /// <summary>
        /// Register the UpdateStockOnlyIfChanged property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UpdateStockOnlyIfChangedProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.UpdateStockOnlyIfChanged);

        /// <summary>
        /// Gets or sets the UpdateStockOnlyIfChanged value.
        /// </summary>
        [ViewModelToModel("Model", "UpdateStockOnlyIfChanged", Mode = ViewModelToModelMode.TwoWay)]
        public bool UpdateStockOnlyIfChanged
        {
            get { return GetValue<bool>(UpdateStockOnlyIfChangedProperty); }
            set { SetValue(UpdateStockOnlyIfChangedProperty, value); }
        }
        #endregion
        #region AddAvailableLocked

        /// <summary>
        /// Register the AddAvailableLocked property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AddAvailableLockedProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.AddAvailableLocked);

        /// <summary>
        /// Gets or sets the AddAvailableLocked value.
        /// </summary>
        [ViewModelToModel("Model", "AddAvailableLocked", Mode = ViewModelToModelMode.TwoWay)]
        public bool AddAvailableLocked
        {
            get { return GetValue<bool>(AddAvailableLockedProperty); }
            set { SetValue(AddAvailableLockedProperty, value); }
        }
        #endregion
        #region RespectIncomingStock

        /// <summary>
        /// Register the RespectIncomingStock property so it is known in the class.
        /// </summary>
        public static readonly PropertyData RespectIncomingStockProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.RespectIncomingStock);

        /// <summary>
        /// Gets or sets the RespectIncomingStock value.
        /// </summary>
        [ViewModelToModel("Model", "RespectIncomingStock", Mode = ViewModelToModelMode.TwoWay)]
        public bool RespectIncomingStock
        {
            get { return GetValue<bool>(RespectIncomingStockProperty); }
            set { SetValue(RespectIncomingStockProperty, value); }
        }
        #endregion
        #region AvailableDivisibleStates

        /// <summary>
        /// Register the AvailableDivisibleStates property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailableDivisibleStatesProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, ObservableCollection<ComboBoxViewModel<DivisibleState>>>(
            x => x.AvailableDivisibleStates, () => new FastObservableCollection<ComboBoxViewModel<DivisibleState>>());

        /// <summary>
        /// Gets or sets the AvailableDivisibleStates value.
        /// </summary>
        public ObservableCollection<ComboBoxViewModel<DivisibleState>> AvailableDivisibleStates
        {
            get { return GetValue<ObservableCollection<ComboBoxViewModel<DivisibleState>>>(AvailableDivisibleStatesProperty); }
        }
        #endregion
        #region SelectedDivisebleState

        /// <summary>
        /// Register the SelectedDivisebleState property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedDivisebleStateProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, ComboBoxViewModel<DivisibleState>>(x => x.SelectedDivisebleState);

        /// <summary>
        /// Gets or sets the SelectedDivisebleState value.
        /// </summary>
        [Required]
        public ComboBoxViewModel<DivisibleState> SelectedDivisebleState
        {
            get { return GetValue<ComboBoxViewModel<DivisibleState>>(SelectedDivisebleStateProperty); }
            set { SetValue(SelectedDivisebleStateProperty, value); }
        }
        #endregion

        /// <summary>
        /// SelectedDivisebleState has no model mapping, so its value is copied to the model here
        /// before the base save persists it; without this the choice would be lost.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            this.Model.DivisibleHandling = SelectedDivisebleState.GetValue();
            return base.SaveAsync();
        }

        #region ModuleActive

        /// <summary>
        /// Register the ModuleActive property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModuleActiveProperty = ModelBase.RegisterProperty<StockExchangerTabViewModel, bool>(x => x.ModuleActive);
        #endregion

    }
}
