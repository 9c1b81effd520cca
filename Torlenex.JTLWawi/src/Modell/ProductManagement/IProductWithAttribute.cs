namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    /// <summary>
    /// A read-only view pairing an IArtikel with one attribute name and value. The value is typed
    /// object, so callers must check its runtime type.
    /// </summary>
    public interface IProductWithAttribute : IEntity, ISupportFeatures<IEntity>
    {
        IArtikel Product { get; }
        string AttributeName { get; }
        object AttributeValue { get; }
    }
}
