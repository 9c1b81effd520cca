namespace Torlenex.Core.ViewModels
{
    /// <summary>Marks a view model whose dialog shows the please-wait indicator while it initializes.</summary>
    public interface IRequireWait
    {
    }

    /// <summary>Marks a view model whose dialog window gets its own taskbar entry.</summary>
    public interface IShowInTaskbarViewModel
    {
    }
}
