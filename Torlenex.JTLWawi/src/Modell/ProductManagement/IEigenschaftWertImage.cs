/*
 * Ties an optional EigenschaftWertId to an optional image, given both as BildId and as a settable
 * Bild navigation. Each link is scoped by an optional platform and shop and carries an Inet flag.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    
    [SuppliedVersion("1.0.0.0")]
    public interface IEigenschaftWertImage : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int EigenschaftWertPictId { get; set; }

        Nullable<int> EigenschaftWertId { get; set; }

        Nullable<int> BildId { get; set; }

        IBild Bild { get; set; }

        bool Inet { get; set; }

        Nullable<int> PlattformId { get; set; }

        Nullable<int> ShopId { get; set; }
    }
}
