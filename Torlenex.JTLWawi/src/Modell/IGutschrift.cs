/*
 * Describes a credit note with its header values, its positions in Posten, and the customer,
 * invoice and invoice address it refers to. As in the order model, KundeId, RechnungsId and
 * RechnungsAdressId are settable nullable ids. The matching Kunde, Rechnung and RechnungsAdresse
 * properties are getter-only.
 */
namespace Torlenex.JTLWawi.Modell
{
    using JetBrains.Annotations;
    using System;
	using System.Collections.Generic;
    using System.ComponentModel;
    using Torlenex.JTLWawi.Features;

    // Interface für Modell_Gutschrift
    public interface IGutschrift : ILanguageEntity, IEntity, ICreateableEntity
	{
        int PlatformId { get; set; }
        IPlattform Platform { get; }

		string Erloeskonto { get; set; }
		System.Nullable<System.DateTime> Erstellt { get; set; }
		bool Erweitert { get; set; }
		decimal Faktor { get; set; }
		System.Nullable<int> FirmenId { get; set; }
		int GutschriftId { get; set; }
		string GutschriftNr { get; set; }

        IKunde Kunde { get; }
        System.Nullable<int> KundeId { get; set; }
		string KurzText { get; set; }
		decimal MwSt { get; set; }
        IEnumerable<IGutschriftPos> Posten { get; }
		decimal Preis { get; set; }
        IRechnung Rechnung { get; }
        System.Nullable<int> RechnungsAdressId { get; set; }
        IRechnungsAdresse RechnungsAdresse { get; }
		System.Nullable<int> RechnungsId { get; set; }
		string Status { get; set; }
		string Text { get; set; }
		string Waehrung { get; set; }

        /// <summary>
        /// BenutzerId and Benutzer are marked obsolete with the error flag false, so using them
        /// only raises a compiler warning. EditorBrowsableState.Advanced hides them from default
        /// completion lists.
        /// </summary>
        [Obsolete("Use `UserId` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Nullable<int> BenutzerId { get; set; }
        [Obsolete("Use `User` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IBenutzer Benutzer { get; set; }
        System.Nullable<int> UserId { get; set; }

        /// <summary>
        /// User is annotated CanBeNull, so callers must check it before dereferencing.
        /// </summary>
        [CanBeNull]
        IBenutzer User { get; set; }
    }


}
