/*
 * Defines a saved search filter: its owning user, the screen type it applies to, whether it is
 * global or per user, and a Name with a string Value. The two enums supply the type and mode.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Artikelverwaltung, at 0, is the only member, so it is also the default.
    /// </summary>
    public enum NUserSearchFilterTyp
    {
        [Display(Name = "Artikelverwaltung", Description = "Filter für die Artikelverwaltung")]
        Artikelverwaltung = 0
    }

    public enum NUserSearchMode {
        /// <summary>
        /// These Display names are literal text, not resource keys, because no ResourceType is
        /// given.
        /// </summary>
        [Display(Name = "Globaler Filter", Description = "Globaler Filter")]
        Global = 0,

        [Display(Name = "Benutzer Filter", Description = "Benutzer Filter")]
        Benutzer = 1
    }

    [SuppliedVersion("1.1.91.0")]
    public interface IUserSearchFilter : IEntity, ISupportFeatures<IEntity>
    {
        int BenutzerSuchfilterId { get; set; }
        int BenutzerId { get; set; }
        IBenutzer User { get; set; }
        NUserSearchFilterTyp FilterTyp { get; set; }
        NUserSearchMode Modus { get; set; }
        string Name { get; set; }
        string Value { get; set; }
    }
}
