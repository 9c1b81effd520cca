// Small working replacement for Catel.MVVM, written from the callers (015's settings workspace asks which
// view belongs to a settings view model): finds a view type by naming convention.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Catel.MVVM
{
    public interface IViewLocator
    {
        /// <summary>The view for <paramref name="viewModelType"/>, or null when none is found.</summary>
        Type ResolveView(Type viewModelType);

    }

    /// <summary>
    /// A.ViewModels.XViewModel is shown by A.Views.XView, A.Views.XControl, A.Views.XWindow or A.Views.X, A.XViewModel
    /// by A.XView … or A.Views.XView … (searched in the view model's assembly first); an explicit registration wins.
    /// </summary>
    public class ViewLocator : IViewLocator
    {
        private readonly Dictionary<Type, Type> _views = new Dictionary<Type, Type>();

        public void Register(Type viewModelType, Type viewType)
        {
            Argument.IsNotNull("viewModelType", viewModelType);
            Argument.IsNotNull("viewType", viewType);
            lock (_views)
            {
                _views[viewModelType] = viewType;
            }
        }

        public Type ResolveView(Type viewModelType)
        {
            Argument.IsNotNull("viewModelType", viewModelType);
            lock (_views)
            {
                if (_views.TryGetValue(viewModelType, out var registered))
                {
                    return registered;
                }
            }

            var fullName = viewModelType.FullName ?? viewModelType.Name;
            var names = new[] { fullName.Replace(".ViewModels.", ".Views."), viewModelType.Namespace + ".Views." + viewModelType.Name }
                .Distinct()
                .Select(x => x.EndsWith("ViewModel", StringComparison.Ordinal) ? x.Substring(0, x.Length - "ViewModel".Length) : x);

            var assemblies = new[] { viewModelType.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
            foreach (var candidate in names.SelectMany(name => new[] { name + "View", name + "Control", name + "Window", name }))
            {
                var type = assemblies.Select(x => x.GetType(candidate, false)).FirstOrDefault(x => x != null && typeof(FrameworkElement).IsAssignableFrom(x));
                if (type != null)
                {
                    Register(viewModelType, type);
                    return type;
                }
            }

            return null;
        }
    }
}
