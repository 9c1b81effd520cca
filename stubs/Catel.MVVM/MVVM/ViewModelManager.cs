// Small working replacement for Catel.MVVM, written from the callers (039): the view models that are
// alive (initialized and not closed), and [InterestedIn]: a view model marked with it is told of the
// property changes of the live view models of the named types (OnViewModelPropertyChanged).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Catel.MVVM
{
    public interface IViewModelManager
    {
        IEnumerable<IViewModel> ActiveViewModels { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class InterestedInAttribute : Attribute
    {
        public InterestedInAttribute(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; }
    }

    public class ViewModelManager : IViewModelManager
    {
        private static readonly object Lock = new object();
        private static readonly List<ViewModelBase> Live = new List<ViewModelBase>();

        public IEnumerable<IViewModel> ActiveViewModels
        {
            get
            {
                lock (Lock)
                {
                    return Live.ToArray();
                }
            }
        }

        internal static void Add(ViewModelBase viewModel)
        {
            lock (Lock)
            {
                Live.Add(viewModel);
            }
        }

        internal static void Remove(ViewModelBase viewModel)
        {
            lock (Lock)
            {
                Live.Remove(viewModel);
            }
        }

        internal static void NotifyPropertyChanged(ViewModelBase viewModel, string propertyName)
        {
            ViewModelBase[] interested;
            lock (Lock)
            {
                interested = Live.Where(x => !ReferenceEquals(x, viewModel) && x.GetType().GetCustomAttributes<InterestedInAttribute>(true)
                    .Any(a => a.ViewModelType.IsInstanceOfType(viewModel))).ToArray();
            }

            foreach (var target in interested)
            {
                target.NotifyViewModelPropertyChanged(viewModel, propertyName);
            }
        }
    }
}
