/*
 * Declares a view model that returns its shipment configuration as a string.
 */
using System.ComponentModel;
using Catel.MVVM;

namespace Torlenex.Core.Services
{
    public interface IShipmentViewModel : IViewModel, INotifyPropertyChanged
    {
        string GetShipmentConfiguration();
    }
}
