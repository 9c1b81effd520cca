namespace Torlenex.Projects.JobLog.ServiceImpl
{
    /// <summary>
    /// The description of a product filter handed to <see cref="StorageLogServiceImpl"/>.LogFilter; written from
    /// that one caller, which takes it but reads nothing from it, so it declares no members.
    /// </summary>
    public interface IProductFilterDescriptor
    {
    }
}
