using Catel.MVVM;

namespace Torlenex.Core
{
    /// <summary>
    /// View model that shows an entity analyzed by the entity analyzer.
    /// </summary>
    public interface IEntityViewModel : IViewModel
    {
    }
}
