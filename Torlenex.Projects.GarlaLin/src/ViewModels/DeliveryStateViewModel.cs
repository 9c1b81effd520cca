/*
 * Holds one delivery-state rule row: FromValue, FromStock and a delivery state chosen from combo
 * entries built from the states passed in. FromValue and FromStock reach the model only
 * explicitly, during SaveAsync, which also writes the chosen state's id. InitializeAsync selects
 * the combo entry whose state id matches the id stored in the model.
 */
namespace Torlenex.Projects.GarlaLin.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;

    using Catel.Collections;
    using Catel.Data;
    using Catel.MVVM;

    using JTLWawi;

    using Torlenex.JTLWawi.Modell;
    using Torlenex.Mvvm;
    using Torlenex.Projects.GarlaLin.Data;

    public class DeliveryStateViewModel : ViewModelBase
    {
        #region Fields
        public static readonly PropertyData ModelProperty = RegisterProperty<DeliveryStateViewModel, DeliveryStateModel>(x => x.Model);

        public static readonly PropertyData FromValueProperty
            = RegisterProperty<DeliveryStateViewModel, int>(x => x.FromValue);

        public static readonly PropertyData DeliveryStateProperty
            = RegisterProperty<DeliveryStateViewModel, ComboBoxViewModel<ILieferStatus>>(x => x.DeliveryState);

        public static readonly PropertyData DeliveryStatesProperty =
            RegisterProperty<DeliveryStateViewModel, ObservableCollection<ComboBoxViewModel<ILieferStatus>>>(x => x.DeliveryStates, () => new FastObservableCollection<ComboBoxViewModel<ILieferStatus>>());

        public static readonly PropertyData FromStockProperty
            = RegisterProperty<DeliveryStateViewModel, decimal>(x => x.FromStock);
        #endregion
        #region Constructors
        /// <summary>
        /// Each given state becomes a combo entry labelled with its Name, so the sequence must not
        /// be null.
        /// </summary>
        public DeliveryStateViewModel(
            DeliveryStateModel model,
            IEnumerable<ILieferStatus> deliveryStates)
        {
            // This is set before any property is assigned, so changes made inside the Task.Run
            // bodies are dispatched as change events.
            this.DispatchPropertyChangedEvent = true;
            this.Model = model;
            this.DeliveryStates.AddRange(deliveryStates.Select(x => new ComboBoxViewModel<ILieferStatus>(x.Name, x)));
        }

        /// <summary>
        /// Marks the model that the ViewModelToModel properties map onto.
        /// </summary>
        [Model]
        public DeliveryStateModel Model { get => this.GetValue<DeliveryStateModel>(ModelProperty); private set => this.SetValue(ModelProperty, value); }

        /// <summary>
        /// In explicit mode, the value reaches the model only when
        /// UpdateExplicitViewModelToModelMappings runs in SaveAsync.
        /// </summary>
        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public int FromValue { get => this.GetValue<int>(FromValueProperty); set => this.SetValue(FromValueProperty, value); }

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public decimal FromStock { get => this.GetValue<decimal>(FromStockProperty); set => this.SetValue(FromStockProperty, value); }
        #endregion
        public ComboBoxViewModel<ILieferStatus> DeliveryState { get => this.GetValue<ComboBoxViewModel<ILieferStatus>>(DeliveryStateProperty); set => this.SetValue(DeliveryStateProperty, value); }

        public ObservableCollection<ComboBoxViewModel<ILieferStatus>> DeliveryStates
        {
            get => this.GetValue<ObservableCollection<ComboBoxViewModel<ILieferStatus>>>(DeliveryStatesProperty);
        }

        #region Methods

        protected override Task<bool> SaveAsync()
        {
            return Task.Run(() =>
                                {
                                    this.UpdateExplicitViewModelToModelMappings();
                                    // With no selection a null id is stored; otherwise the
                                    // selected state's LieferStatusId is stored.
                                    this.Model.DeliveryStateId = this.DeliveryState?.GetValue()?.LieferStatusId;

                                    return true;
                                });
        }

        protected override Task InitializeAsync()
        {
            return Task.Run(
                () =>
                    {
                        if (this.Model.DeliveryStateId.HasValue)
                        {
                            // SingleOrDefault leaves DeliveryState null when no entry matches, and
                            // throws if two entries share that id.
                            this.DeliveryState = this.DeliveryStates.SingleOrDefault(x => x.GetValue().LieferStatusId
                                                                                          == this.Model.DeliveryStateId);
                        }
                    });
        }
        #endregion
    }
}
