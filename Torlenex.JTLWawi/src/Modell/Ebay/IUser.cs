/*
 * Describes a seller account for the marketplace: login, name, site id, environment, an optional
 * company id and two boolean options.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    public interface IUser : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        bool EbayPayment { get; set; }
        bool SonderRegel { get; set; }
        int EbayuserId { get; set; }
        int? FirmenId { get; set; }
        string Login { get; set; }
        string Name { get; set; }
        string Passwort { get; set; }
        int SiteId { get; set; }
        string Umgebung { get; set; }
    }
}
