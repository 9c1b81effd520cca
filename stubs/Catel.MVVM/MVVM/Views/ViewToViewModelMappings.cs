// Small working replacement for Catel.MVVM, written from the callers: a view type announces its
// [ViewToViewModel] properties once (AutoDetectViewPropertiesToSubscribe); Catel's UserControl then
// keeps each such property and the named view model property equal in both directions.
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Catel.MVVM.Views
{
    public static class ViewToViewModelMappings
    {
        private static readonly ConcurrentDictionary<Type, (PropertyInfo Property, ViewToViewModelAttribute Attribute)[]> Mappings =
            new ConcurrentDictionary<Type, (PropertyInfo, ViewToViewModelAttribute)[]>();

        public static void AutoDetectViewPropertiesToSubscribe(this Type viewType)
        {
            Mappings[viewType] = viewType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Select(p => (p, p.GetCustomAttribute<ViewToViewModelAttribute>()))
                .Where(x => x.Item2 != null)
                .ToArray();
        }

        /// <summary>Joins the view's announced properties to its (new) view model; returns the call that undoes it.</summary>
        internal static Action Connect(FrameworkElement view, object viewModel)
        {
            if (viewModel == null || !Mappings.TryGetValue(view.GetType(), out var mappings)) return () => { };

            Action disconnect = () => { };
            foreach (var (property, attribute) in mappings)
            {
                var vmProperty = viewModel.GetType().GetProperty(string.IsNullOrEmpty(attribute.ViewModelPropertyName) ? property.Name : attribute.ViewModelPropertyName);
                if (vmProperty == null) continue;

                // Every other mapping type copies the view model value to the view here; Catel's
                // TwoWayDoNothing copies neither way when the view model is set.
                if (attribute.MappingType == ViewToViewModelMappingType.TwoWayViewWins && vmProperty.CanWrite) vmProperty.SetValue(viewModel, property.GetValue(view));
                else if (property.CanWrite) property.SetValue(view, vmProperty.GetValue(viewModel));

                EventHandler viewChanged = (s, e) =>
                {
                    var value = property.GetValue(view);
                    if (vmProperty.CanWrite && !Equals(vmProperty.GetValue(viewModel), value)) vmProperty.SetValue(viewModel, value);
                };
                var descriptor = DependencyPropertyDescriptor.FromName(property.Name, view.GetType(), view.GetType());
                descriptor?.AddValueChanged(view, viewChanged);

                PropertyChangedEventHandler vmChanged = (s, e) =>
                {
                    if (e.PropertyName != vmProperty.Name || !property.CanWrite) return;
                    var value = vmProperty.GetValue(viewModel);
                    if (!Equals(property.GetValue(view), value)) property.SetValue(view, value);
                };
                if (viewModel is INotifyPropertyChanged notifier) notifier.PropertyChanged += vmChanged;

                disconnect += () =>
                {
                    descriptor?.RemoveValueChanged(view, viewChanged);
                    if (viewModel is INotifyPropertyChanged n) n.PropertyChanged -= vmChanged;
                };
            }
            return disconnect;
        }
    }
}
