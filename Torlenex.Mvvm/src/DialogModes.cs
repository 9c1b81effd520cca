namespace Torlenex.Mvvm
{
    /// <summary>Marks a view model whose dialog window keeps its size (the visualizer turns resizing off).</summary>
    public interface IFixedDialogWindow
    {
    }

    /// <summary>Marks a view model whose dialog offers OK and Cancel.</summary>
    public interface IOkCancelModeViewModel
    {
    }

    /// <summary>Marks a view model whose dialog offers Apply.</summary>
    public interface IApplyModeViewModel
    {
    }

    /// <summary>Marks a view model whose dialog offers only Close.</summary>
    public interface ICloseModeViewModel
    {
    }
}
