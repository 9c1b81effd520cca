using System;
using System.Collections.Generic;
using System.Windows;
using Catel;
using Catel.MVVM;
using Catel.Windows;

namespace Torlenex.Core.ViewModels
{
    /// <inheritdoc />
    public interface IDialogControllerViewModel : IViewModel
    {
        /// <summary>
        /// Deaktiiert die virtuelle Taste Schließen.
        /// </summary>
        IDisposable DisableCloseRedirect();

        /// <summary>
        /// Gibt die <see cref="DataWindowMode"/> des <see cref="IDialogControllerViewModel"/> an.
        /// </summary>
        DataWindowMode WindowMode { get; }

        /// <summary>
        /// Gibt die Button der <see cref="DialogWindow"/> an.
        /// </summary>
        IEnumerable<DataWindowButton> Buttons { get; }

        /// <summary>
        /// Fenstern ändervarkeit (wie zB fenstergröße)
        /// </summary>
        ResizeMode ResizeMode { get; set; }

        /// <summary>
        /// gibt die DialogControl model an.
        /// </summary>
        IViewModel? DialogControl { get; set; }
    }
}
