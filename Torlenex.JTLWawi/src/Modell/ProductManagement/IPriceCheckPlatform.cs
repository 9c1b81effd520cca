/*
 * Declares a price-check platform with Url, LandIso, Color and Aktiv and ShowPlattform flags.
 * ParseRegEx is plain text in this contract and is not compiled or checked here.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    [SuppliedVersion("1.1.0.3")]
    public interface IPriceCheckPlatform : IEntity, ISupportFeatures<IEntity>
    {
        int PreischeckPlattformId { get; set; }
        string Name { get; set; }
        string Url { get; set; }
        string LandIso { get; set; }
        string Color { get; set; }
        string ParseRegEx { get; set; }
        bool Aktiv { get; set; }
        bool ShowPlattform { get; set; }
    }
}
