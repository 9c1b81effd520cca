namespace Torlenex.Core.Store.Builder.Impl
{
    /// <summary>
    /// Collects the attributes of a product that is created through its reference; handed to the
    /// callback of <see cref="IProductReference.GetCreateByReferenceCallback"/>.
    /// </summary>
    public interface IEavAttributeCollector
    {
    }
}
