namespace Torlenex.JTLWawi.Modell.CustomerManagement
{
    /// <summary>
    /// One hit of a customer search, saying in which data and in which record the match was found.
    /// </summary>
    public interface ICustomerSearchResult
    {
        /// <summary>
        /// KundenId des gefundenen Kunden
        /// </summary>
        int CustomerId { get; }

        /// <summary>
        /// Der Suchtext des Nutzers.
        /// Als Platzhalter für die Datenbanksuche kann "%" benutzt werden;
        /// Ein "%" am Ende entspricht der "Beginnen mit"-Suche, ein % am Anfang und am Ende entspricht der "Enthalten" suche,
        /// ein Leerstring oder eine Zeichenkette ohne "%" entspricht der "gleich"-Suche,
        /// </summary>
        string SearchPattern { get; }

        /// <summary>
        /// Aufzählung, in welchen Daten gesucht wurde (In Artikel, Rechnungsadresse, Lieferadresse, MailAdresse, TelNr, etc.)
        /// </summary>
        NCustomerSearchType SearchType { get; }

        /// <summary>
        /// Das konkrete Datenfeld in welchen dieser Kunde gefunden wurde.
        /// (MAIL, TEL, FAX, HANDY etc.).
        /// Ist <see cref="SearchType"/> nicht Telefon- oder Mailbezogen, ist dieses Feld <see cref="NNumberField.PhoneNumber"/>
        /// </summary>
        NNumberField NumberField { get; }

        /// <summary>
        /// Der ident der gefundenen Adresse, sofern in einer Adresse gesucht wurde.
        /// </summary>
        int? AddressId { get; }

        /// <summary>
        /// Der ident des gefundenen Ansprechpartners, sofern in einem Ansprechpartner gesucht wurde.
        /// </summary>
        int? ContactId { get; }
    }
}
