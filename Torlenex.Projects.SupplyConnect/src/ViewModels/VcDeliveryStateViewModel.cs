/*
 * Edits the delivery-time range for one delivery status. The constructor either wraps an existing
 * DeliveryStateModel or creates a new one tied to the status id. HasValue records which of the two
 * happened. DaysFrom and DaysTo map to the model only explicitly, so SaveAsync copies them only
 * while HasValue is true. Unticking HasValue resets them to their defaults.
 */
using System;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class VcDeliveryStateViewModel : ViewModelBase
    {
        private readonly ILieferStatus _deliveryState;

        public VcDeliveryStateViewModel([NotNull] ILieferStatus deliveryState, DeliveryStateModel model )
        {
            if (deliveryState == null) throw new ArgumentNullException(nameof(deliveryState));

            _deliveryState = deliveryState;

            if (model != null)
            {
                // A supplied model means the status already has a range, so the editor starts
                // ticked.
                Model = model;
                HasValue = true;
            }
            else
            {
                Model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DeliveryStateModel>();
                // The new model gets the status id so that a later save stays linked to this
                // status.
                Model.DeliveryStateId = _deliveryState.LieferStatusId;
                HasValue = false;
            }

            Name = _deliveryState.Name;
        }
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<VcDeliveryStateViewModel, DeliveryStateModel>(x => x.Model, (DeliveryStateModel)null);

        [Model]
        public DeliveryStateModel Model
        {
            get { return GetValue<DeliveryStateModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        public static readonly PropertyData NameProperty = RegisterProperty<VcDeliveryStateViewModel, string>(x => x.Name, (string)null);
        public string Name
        {
            get { return GetValue<string>(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        public static readonly PropertyData HasValueProperty = RegisterProperty<VcDeliveryStateViewModel, bool>(x => x.HasValue, false,
             (sender, e) => sender.OnHasValueChanged(e));
        public bool HasValue
        {
            get { return GetValue<bool>(HasValueProperty); }
            set { SetValue(HasValueProperty, value); }
        }

        public static readonly PropertyData DaysFromProperty = RegisterProperty<VcDeliveryStateViewModel, int>(x => x.DaysFrom, 0);

        /// <summary>
        /// Explicit mode keeps edits in the view model until UpdateExplicitViewModelToModelMappings
        /// is called in SaveAsync.
        /// </summary>
        [ViewModelToModel(nameof(Model), nameof(Model.TimeToDeliveryFrom), Mode = Catel.MVVM.ViewModelToModelMode.Explicit)]
        public int DaysFrom
        {
            get { return GetValue<int>(DaysFromProperty); }
            set { SetValue(DaysFromProperty, value); }
        }

        public static readonly PropertyData DaysToProperty = RegisterProperty<VcDeliveryStateViewModel, int?>(x => x.DaysTo, null);

        [ViewModelToModel(nameof(Model), nameof(Model.TimeToDeliveryTo), Mode = Catel.MVVM.ViewModelToModelMode.Explicit)]
        public int? DaysTo
        {
            get { return GetValue<int?>(DaysToProperty); }
            set { SetValue(DaysToProperty, value); }
        }

        /// <summary>
        /// Only unticking acts. It puts DaysFrom back to 0 and DaysTo back to null, so re-ticking
        /// starts from an empty range.
        /// </summary>
        private void OnHasValueChanged(AdvancedPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue) return;

            DaysFrom = 0;
            DaysTo = null;
        }

        /// <summary>
        /// When HasValue is false, the model's TimeToDeliveryFrom and TimeToDeliveryTo are left as
        /// they were, since the explicit mappings are not pushed.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            if (!HasValue) return base.SaveAsync();

            UpdateExplicitViewModelToModelMappings();
            return base.SaveAsync();
        }
    }
}
