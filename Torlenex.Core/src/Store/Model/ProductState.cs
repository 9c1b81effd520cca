using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Gibt den Fortschritt des Produkt im Store Interface an.
    /// 
    /// </summary>
    public enum ProductState
    {
        /// <summary>
        /// Das Produkt ist nicht einwandfrei oder gar nicht identifizierbar.
        /// Wurde noch nicht weiter bearbeitet.
        /// </summary>
        [Display(Name ="Unbekannt", Description ="Der Artikel wurde nicht gefunden")]
        Unkown = default,

        /// <summary>
        /// Das Produkt ist neu und wurde auch im Store als neu bzw unbekannt gemeldet.
        /// </summary>
        [Display(Name = "Neu erstellt", Description = "Der Artikel wurde neu angelegt")]
        New,

        /// <summary>
        /// Das Produkt ist vorhanden und wurde konnte aber nicht aktuallisiert werden, auf Grund Stop / Ignore oder read only Actions
        /// </summary>
        [Display(Name = "Vorhanden, Ignoriert", Description = "Der Artikel wurde gefunden, hat aber keine durchzuführenden Änderungen")]
        ExistingUnModified,

        /// <summary>
        /// Das Produkt ist vorhanden und wurde konnte aktuallisiert werden, also auch Schreibrechte.
        /// </summary>
        [Display(Name = "Vorhanden, Aktuallisiert", Description = "Der Artikel wurde gefunden, Informationen wurden aktuallisiert")]
        ExistingModified
    }
}
