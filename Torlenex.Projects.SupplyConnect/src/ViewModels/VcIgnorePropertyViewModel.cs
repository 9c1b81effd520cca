/*
 * Presents one entity property so it can be marked as ignored. The constructor creates a new
 * PropertyIgnoreModel through the type factory. It fills the model's entity type and property name
 * from the metadata, and fills the separate display name and tooltip properties for the view.
 * Obsolete and ObsoleteError are not set in this class, so they keep their defaults of false and
 * null unless set from outside.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using JetBrains.Annotations;
using System;
using Torlenex.Core.EntityAnalyzer;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class VcIgnorePropertyViewModel : ViewModelBase
    {

        private readonly IFlattenEntityMetaData _owner;
        private readonly IFlattenEntityPropertyMetaData _propertyInfo;

        public VcIgnorePropertyViewModel(IFlattenEntityMetaData owner, [NotNull] IFlattenEntityPropertyMetaData propertyInfo)
        {
            // Only propertyInfo is checked. The owner is also read below, so it must not be null
            // either.
            if (propertyInfo == null) throw new ArgumentNullException(nameof(propertyInfo));

            _owner = owner;
            _propertyInfo = propertyInfo;

            // A new model is created on each construction and no earlier ignore state is read into
            // it.
            Model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<PropertyIgnoreModel>();

            // The view shows owner.Name, while the model is keyed by owner.EntityName. The two
            // values are kept apart.
            EntityName = owner.Name;
            EntityTooltip = owner.Description;
            
            PropertyName                = propertyInfo.Name;
            PropertyTooltip             = propertyInfo.Description;
            
            Model.EntityType = owner.EntityName;
            // The model stores propertyInfo.PropertyName as its key, while the display property
            // above uses propertyInfo.Name.
            Model.PropertyName = propertyInfo.PropertyName;
        }


        public static readonly PropertyData ModelProperty = RegisterProperty<VcIgnorePropertyViewModel, PropertyIgnoreModel>(x => x.Model, (PropertyIgnoreModel)null);
        [Model]
        public PropertyIgnoreModel Model
        {
            get { return GetValue<PropertyIgnoreModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        public static readonly PropertyData EntityNameProperty = RegisterProperty<VcIgnorePropertyViewModel, string>(x => x.EntityName, (string)null);
        public string EntityName
        {
            get { return GetValue<string>(EntityNameProperty); }
            set { SetValue(EntityNameProperty, value); }
        }


        public static readonly PropertyData PropertyNameProperty = RegisterProperty<VcIgnorePropertyViewModel, string>(x => x.PropertyName, (string)null);
        public string PropertyName
        {
            get { return GetValue<string>(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public static readonly PropertyData PropertyTooltipProperty = RegisterProperty<VcIgnorePropertyViewModel, string>(x => x.PropertyTooltip, (string)null);
        public string PropertyTooltip
        {
            get { return GetValue<string>(PropertyTooltipProperty); }
            set { SetValue(PropertyTooltipProperty, value); }
        }

        public static readonly PropertyData EntityTooltipProperty = RegisterProperty<VcIgnorePropertyViewModel, string>(x => x.EntityTooltip, (string)null);
        public string EntityTooltip
        {
            get { return GetValue<string>(EntityTooltipProperty); }
            set { SetValue(EntityTooltipProperty, value); }
        }


        /// <summary>
        /// Text shown with the Obsolete flag. Its default is null.
        /// </summary>
        public static readonly PropertyData ObsoleteErrorProperty = RegisterProperty<VcIgnorePropertyViewModel, string>(model => model.ObsoleteError, (string)null);
        public string ObsoleteError
        {
            get { return GetValue<string>(ObsoleteErrorProperty); }
            set { SetValue(ObsoleteErrorProperty, value); }
        }

        public static readonly PropertyData ObsoleteProperty = RegisterProperty<VcIgnorePropertyViewModel, bool>(x => x.Obsolete, false);
        public bool Obsolete
        {
            get { return GetValue<bool>(ObsoleteProperty); }
            set { SetValue(ObsoleteProperty, value); }
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change lifts the validation suspension before the base class handles
            // the change.
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

    }
}
