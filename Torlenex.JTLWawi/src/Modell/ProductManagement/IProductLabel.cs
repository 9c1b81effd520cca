namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    /// <summary>
    /// Links an ArtikelId to a LabelId, with no key of its own here.
    /// </summary>
    public interface IProductLabel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelId { get; set; }

        int LabelId { get; set; }
    }
}
