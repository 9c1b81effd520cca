namespace Torlenex.JTLWawi.Repositories.WawiAttributs
{
    /// <summary>
    /// Stellt von der WaWi bereitgestellte Attribut in die JTL DB zugängig.
    /// Diese Schnittstelle sollte zB in einem ViewModel oder Service eingeschleust werden.
    /// Es wird Empfohlen das Einzellene Repository direkt zu lasden.
    /// </summary>
    public interface IAttributManagementRepositories : IAttributeService
    {
        /// <summary>
        /// Gibt die Instanz von <see cref="IAttributLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IAttributLanguageRepository"/></value>
        IAttributLanguageRepository AttributLanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IAttributRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IAttributRepository"/></value>
        IAttributRepository AttributRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IFeldTypRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IFeldTypRepository"/></value>
        IFeldTypRepository FeldTypRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IWawiAttributLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWawiAttributLanguageRepository"/></value>
        IWawiAttributLanguageRepository WawiAttributLanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IWawiAttributRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWawiAttributRepository"/></value>
        IWawiAttributRepository WawiAttributRepository { get; }
    }
}
