// Small working replacement for Catel.MVVM, written from the callers: the view model contract.
// Callers so far (053 action queue management, 002 workflow connector) only create, return and
// hand on view models, so no member is called on it yet.
namespace Catel.MVVM
{
    public interface IViewModel
    {
    }
}
