namespace Torlenex.Mvvm.Shell
{
    /// <summary>
    /// Marks the shell's main window <typeparamref name="TWindow"/> (a Catel data window declared in XAML;
    /// the window's XAML gives it its base class, this interface names it as the shell).
    /// </summary>
    public interface IShell<TWindow>
        where TWindow : IShell<TWindow>
    {
    }
}
