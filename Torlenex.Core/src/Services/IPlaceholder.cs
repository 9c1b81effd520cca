namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// A placeholder that a document of a document type supports.
    /// </summary>
    public interface IPlaceholder
    {
    }
}
