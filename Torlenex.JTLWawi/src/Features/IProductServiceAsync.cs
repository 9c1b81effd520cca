namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// Kennzeichnet einen Artikeldienst, der die asynchronen Artikelfunktionen unterstützt.
    /// </summary>
    public interface IProductServiceAsync : IProductService
    {
    }
}
