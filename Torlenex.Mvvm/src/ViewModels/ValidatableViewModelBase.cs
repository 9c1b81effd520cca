using Catel.MVVM;

namespace Torlenex.Mvvm.ViewModels
{
    /// <summary>A view model that validates its fields (see <see cref="ViewModelBase.ValidateViewModel"/>).</summary>
    public abstract class ValidatableViewModelBase : ViewModelBase
    {
    }
}
