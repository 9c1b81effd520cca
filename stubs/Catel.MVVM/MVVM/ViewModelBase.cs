// Small working replacement for Catel.MVVM, written from the callers: the view model base.
// Properties are Catel.Core registered properties (PropertyChanged comes from ModelBase). Properties
// marked [Model] hold models; [ViewModelToModel] properties are read from the model when it is set
// and written back to it (TwoWay on every change, Explicit on UpdateExplicitViewModelToModelMappings
// and on save), optionally through a converter. Save validates through ValidateFields and
// ValidateBusinessRules first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.MVVM.Converters;

namespace Catel.MVVM
{
    public abstract class ViewModelBase : ModelBase, IViewModel
    {
        public static readonly PropertyData TitleProperty = RegisterProperty<ViewModelBase, string>(x => x.Title);

        private readonly List<Mapping> _mappings = new List<Mapping>();
        private readonly HashSet<string> _modelPropertyNames = new HashSet<string>();
        private readonly Dictionary<string, INotifyPropertyChanged> _watchedModels = new Dictionary<string, INotifyPropertyChanged>();
        private readonly List<IFieldValidationResult> _fieldValidationResults = new List<IFieldValidationResult>();
        private readonly List<IBusinessRuleValidationResult> _businessRuleValidationResults = new List<IBusinessRuleValidationResult>();
        private bool _isMapping;

        protected ViewModelBase()
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (property.GetCustomAttribute<ModelAttribute>() != null)
                {
                    _modelPropertyNames.Add(property.Name);
                }

                var attribute = property.GetCustomAttribute<ViewModelToModelAttribute>();
                if (attribute != null)
                {
                    _mappings.Add(new Mapping(property, attribute));
                }
            }

            // A mapping that names no model takes the only model there is.
            foreach (var mapping in _mappings.Where(x => string.IsNullOrEmpty(x.ModelName)))
            {
                mapping.ModelName = _modelPropertyNames.FirstOrDefault();
            }
        }

        public virtual string Title
        {
            get => GetValue<string>(TitleProperty);
            protected set => SetValue(TitleProperty, value);
        }

        public bool IsInitialized { get; private set; }

        public bool IsClosed { get; private set; }

        public IViewModel ParentViewModel { get; protected set; }

        private readonly List<IViewModel> _childViewModels = new List<IViewModel>();

        /// <summary>Makes <paramref name="parentViewModel"/> the parent of this view model.</summary>
        public void SetParentViewModel(IViewModel parentViewModel) => ParentViewModel = parentViewModel;

        /// <summary>A registered child is saved with this view model: its save runs first and a failed child save fails this one.</summary>
        public void RegisterChildViewModel(IViewModel childViewModel)
        {
            if (childViewModel != null && !_childViewModels.Contains(childViewModel))
            {
                _childViewModels.Add(childViewModel);
            }
        }

        public bool HasErrors => _fieldValidationResults.Any(x => x.ValidationResultType == ValidationResultType.Error)
                                 || _businessRuleValidationResults.Any(x => x.ValidationResultType == ValidationResultType.Error);

        /// <summary>Property changes are raised on the UI thread.</summary>
        protected bool DispatchPropertyChangedEvent { get; set; }

        /// <summary>Every command property of this view model re-queries CanExecute after a property change.</summary>
        protected bool InvalidateCommandsOnPropertyChanged { get; set; } = true;

        protected bool AutomaticallyValidateOnPropertyChanged { get; set; } = true;

        /// <summary>
        /// The stub never reads this flag, so nothing is validated during InitializeViewModelAsync;
        /// in Catel, a true value validates the view model and its models when it initializes.
        /// </summary>
        protected bool ValidateModelsOnInitialization { get; set; } = true;

        protected bool DeferValidationUntilFirstSaveCall { get; set; }

        protected bool HideValidationResults { get; set; }

        /// <summary>
        /// The stub never reads this flag, so data annotation attributes on properties are not
        /// checked; in Catel, a true value makes validation check them as well.
        /// </summary>
        protected bool ValidateUsingDataAnnotations { get; set; } = true;

        public event AsyncEventHandler<ViewModelClosedEventArgs> ClosedAsync;

        public event EventHandler<EventArgs> Initialized;

        public event EventHandler<EventArgs> Saved;

        public async Task InitializeViewModelAsync()
        {
            if (IsInitialized)
            {
                return;
            }

            IsInitialized = true;
            ViewModelManager.Add(this);
            await InitializeAsync();
            Initialized?.Invoke(this, EventArgs.Empty);
        }

        protected virtual Task InitializeAsync() => Threading.TaskHelper.Completed;

        public async Task<bool> SaveViewModelAsync()
        {
            if (IsClosed)
            {
                return false;
            }

            DeferValidationUntilFirstSaveCall = false;
            if (!ValidateViewModel(true))
            {
                return false;
            }

            foreach (var child in _childViewModels.Where(x => !x.IsClosed).ToList())
            {
                if (!await child.SaveViewModelAsync())
                {
                    return false;
                }
            }

            UpdateExplicitViewModelToModelMappings();
            var result = await SaveAsync();
            if (result)
            {
                IsDirty = false;
                Saved?.Invoke(this, EventArgs.Empty);
            }

            return result;
        }

        protected virtual Task<bool> SaveAsync() => Task.FromResult(true);

        public Task<bool> CancelViewModelAsync() => CancelAsync();

        protected virtual Task<bool> CancelAsync() => Task.FromResult(true);

        public async Task CloseViewModelAsync(bool? result)
        {
            if (IsClosed)
            {
                return;
            }

            await CloseAsync();
            IsClosed = true;
            ViewModelManager.Remove(this);
            foreach (var model in _watchedModels.Values)
            {
                model.PropertyChanged -= OnModelPropertyChanged;
            }

            _watchedModels.Clear();
            await OnClosedAsync(result);
            await ClosedAsync.SafeInvokeAsync(this, new ViewModelClosedEventArgs(this, result));
        }

        protected virtual Task CloseAsync() => Threading.TaskHelper.Completed;

        protected virtual Task OnClosedAsync(bool? result) => Threading.TaskHelper.Completed;

        protected virtual void ValidateFields(List<IFieldValidationResult> validationResults)
        {
        }

        protected virtual void ValidateBusinessRules(List<IBusinessRuleValidationResult> validationResults)
        {
        }

        protected virtual void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
        {
        }

        internal void NotifyViewModelPropertyChanged(IViewModel viewModel, string propertyName) => OnViewModelPropertyChanged(viewModel, propertyName);

        /// <summary>Runs field and business rule validation; true when no error is left.</summary>
        public bool ValidateViewModel(bool force = false)
        {
            if (SuspendValidation && !force)
            {
                return !HasErrors;
            }

            var results = new List<IFieldValidationResult>();
            ValidateFields(results);
            _fieldValidationResults.Clear();
            _fieldValidationResults.AddRange(results);
            var businessRuleResults = new List<IBusinessRuleValidationResult>();
            ValidateBusinessRules(businessRuleResults);
            _businessRuleValidationResults.Clear();
            _businessRuleValidationResults.AddRange(businessRuleResults);
            OnValidated(new ValidationContext());
            return !HasErrors;
        }

        /// <summary>Called after each validation run with its results.</summary>
        protected virtual void OnValidated(IValidationContext validationContext)
        {
        }

        public bool Validate(bool force = false) => ValidateViewModel(force);

        /// <summary>Suspends validation until the token is disposed; then validates when <paramref name="validateOnResume"/> is set.</summary>
        public IDisposable SuspendValidations(bool validateOnResume = true)
        {
            var wasSuspended = SuspendValidation;
            return new DisposableToken(this, x => SuspendValidation = true, x =>
            {
                SuspendValidation = wasSuspended;
                if (validateOnResume)
                {
                    ValidateViewModel();
                }
            });
        }

        /// <summary>Asks every command of this view model to re-query CanExecute.</summary>
        protected void InvalidateCommands(bool force = false)
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                         .Where(x => typeof(ICommand).IsAssignableFrom(x.PropertyType) && x.GetIndexParameters().Length == 0))
            {
                (property.GetValue(this) as ICatelCommand)?.RaiseCanExecuteChanged();
            }
        }

        internal void InvalidateViewModelCommands(bool force) => InvalidateCommands(force);

        /// <summary>Writes every Explicit mapping from the view model to its model.</summary>
        protected void UpdateExplicitViewModelToModelMappings()
        {
            foreach (var mapping in _mappings.Where(x => x.Attribute.Mode == ViewModelToModelMode.Explicit))
            {
                WriteToModel(mapping);
            }
        }

        protected override void RaisePropertyChanged(object sender, AdvancedPropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            if (_modelPropertyNames.Contains(propertyName))
            {
                OnModelChanged(propertyName, e.NewValue ?? GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(this));
            }
            else if (!_isMapping)
            {
                foreach (var mapping in _mappings.Where(x => x.Property.Name == propertyName && x.Attribute.Mode == ViewModelToModelMode.TwoWay))
                {
                    WriteToModel(mapping);
                }
            }

            if (DispatchPropertyChangedEvent && Dispatching.DispatcherHelper.TryInvoke(() => base.RaisePropertyChanged(sender, e)))
            {
                // Raised on the UI thread.
            }
            else
            {
                base.RaisePropertyChanged(sender, e);
            }

            if (AutomaticallyValidateOnPropertyChanged && !DeferValidationUntilFirstSaveCall && propertyName != nameof(HasErrors))
            {
                ValidateViewModel();
            }

            if (InvalidateCommandsOnPropertyChanged)
            {
                InvalidateCommands();
            }

            ViewModelManager.NotifyPropertyChanged(this, propertyName);
        }

        private void OnModelChanged(string modelName, object model)
        {
            if (_watchedModels.TryGetValue(modelName, out var oldModel))
            {
                oldModel.PropertyChanged -= OnModelPropertyChanged;
                _watchedModels.Remove(modelName);
            }

            if (model is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnModelPropertyChanged;
                _watchedModels[modelName] = notifying;
            }

            foreach (var mapping in _mappings.Where(x => x.ModelName == modelName))
            {
                ReadFromModel(mapping, model);
            }
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var modelName in _watchedModels.Where(x => ReferenceEquals(x.Value, sender)).Select(x => x.Key).ToList())
            {
                foreach (var mapping in _mappings.Where(x => x.ModelName == modelName && x.Attribute.Mode != ViewModelToModelMode.Explicit
                                                                && (string.IsNullOrEmpty(e.PropertyName) || x.ModelPropertyNames.Contains(e.PropertyName))))
                {
                    ReadFromModel(mapping, sender);
                }
            }
        }

        private object GetModel(Mapping mapping)
        {
            return mapping.ModelName == null ? null : GetType().GetProperty(mapping.ModelName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(this);
        }

        private void ReadFromModel(Mapping mapping, object model)
        {
            if (model == null)
            {
                return;
            }

            var modelProperties = mapping.ModelPropertyNames.Select(x => model.GetType().GetProperty(x)).ToArray();
            if (modelProperties.Any(x => x == null || !x.CanRead))
            {
                return;
            }

            var values = modelProperties.Select(x => x.GetValue(model)).ToArray();
            var converter = mapping.GetConverter();
            object value;
            if (converter != null)
            {
                if (!converter.CanConvert(modelProperties.Select(x => x.PropertyType).ToArray(), mapping.Property.PropertyType, GetType()))
                {
                    return;
                }

                value = converter.Convert(values, this);
            }
            else
            {
                value = values[0];
            }

            _isMapping = true;
            try
            {
                if (mapping.Property.CanWrite)
                {
                    mapping.Property.SetValue(this, value);
                }
                else if (IsPropertyRegistered(mapping.Property.Name) && !GetPropertyData(mapping.Property.Name).IsCalculatedProperty)
                {
                    SetValue(mapping.Property.Name, value);
                }
            }
            finally
            {
                _isMapping = false;
            }
        }

        private void WriteToModel(Mapping mapping)
        {
            var model = GetModel(mapping);
            if (model == null || mapping.Attribute.Mode == ViewModelToModelMode.OneWay)
            {
                return;
            }

            var modelProperties = mapping.ModelPropertyNames.Select(x => model.GetType().GetProperty(x)).ToArray();
            if (modelProperties.Any(x => x == null || !x.CanWrite))
            {
                return;
            }

            var value = mapping.Property.GetValue(this);
            var converter = mapping.GetConverter();
            object[] values;
            if (converter != null)
            {
                if (!converter.CanConvertBack(mapping.Property.PropertyType, modelProperties.Select(x => x.PropertyType).ToArray(), GetType()))
                {
                    return;
                }

                values = converter.ConvertBack(value, this);
            }
            else
            {
                values = new[] { value };
            }

            for (var i = 0; i < modelProperties.Length && i < values.Length; i++)
            {
                if (!Equals(modelProperties[i].GetValue(model), values[i]))
                {
                    modelProperties[i].SetValue(model, values[i]);
                }
            }
        }

        private sealed class Mapping
        {
            private IViewModelToModelConverter _converter;

            public Mapping(PropertyInfo property, ViewModelToModelAttribute attribute)
            {
                Property = property;
                Attribute = attribute;
                ModelName = attribute.Model;
                var names = string.IsNullOrEmpty(attribute.Property) ? property.Name : attribute.Property;
                ModelPropertyNames = names.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
            }

            public PropertyInfo Property { get; }

            public ViewModelToModelAttribute Attribute { get; }

            public string ModelName { get; set; }

            public string[] ModelPropertyNames { get; }

            /// <summary>The converter is built from the model property names and the additional arguments.</summary>
            public IViewModelToModelConverter GetConverter()
            {
                if (Attribute.ConverterType == null)
                {
                    return null;
                }

                if (_converter == null)
                {
                    var args = new List<object> { ModelPropertyNames };
                    args.AddRange(Attribute.AdditionalConstructorArgs ?? new object[0]);
                    _converter = (IViewModelToModelConverter)Activator.CreateInstance(Attribute.ConverterType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                        null, args.ToArray(), null);
                }

                return _converter;
            }
        }
    }
}
