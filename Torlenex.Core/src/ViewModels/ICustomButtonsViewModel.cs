/*
 * Catel view model that supplies its own set of window buttons.
 */
using System.Collections.Generic;
using Catel.MVVM;
using Catel.Windows;

namespace Torlenex.Core.ViewModels
{
    public interface ICustomButtonsViewModel : IViewModel
    {
        IEnumerable<DataWindowButton> Buttons { get; }
    }
}
