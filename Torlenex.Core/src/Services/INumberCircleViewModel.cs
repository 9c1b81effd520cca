/*
 * Declares a view model that exposes a read-only number circle configuration.
 */
using Torlenex.Core.Services.Model;
using Catel.MVVM;
using System.ComponentModel;
namespace Torlenex.Core.Services
{
    public interface INumberCircleViewModel : IViewModel, INotifyPropertyChanged
    {        
        INumberCircleConfiguration Configuration { get; }
    }
}
