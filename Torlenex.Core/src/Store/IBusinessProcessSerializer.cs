namespace Torlenex.Core.Store
{
    /// <summary>
    /// Chooses the text form in which a sales process is serialized and read back; <c>null</c>
    /// leaves the choice to the store service.
    /// </summary>
    public interface IBusinessProcessSerializer
    {
    }
}
