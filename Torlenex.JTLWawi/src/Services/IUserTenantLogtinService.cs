namespace Torlenex.SettingHelper
{
    /// <summary>
    /// Gibt den angemeldeten Benutzer und den gewählten Mandanten unabhängig vom Datenmodell
    /// heraus; die Einstellungs-Provider legen damit Einstellungen je Benutzer und Mandant ab.
    /// </summary>
    public interface IUserTenantLogtinService
    {
        /// <summary>
        /// Id des angemeldeten Benutzers.
        /// </summary>
        object LogtinUserId { get; }

        /// <summary>
        /// Id des gewählten Mandanten.
        /// </summary>
        object LogtinTenantId { get; }

        /// <summary>
        /// Der angemeldete Benutzer (als <see cref="IUserEntity"/>).
        /// </summary>
        object LogtinUser { get; }

        /// <summary>
        /// Der gewählte Mandant (als <see cref="ITenantEntity"/>).
        /// </summary>
        object LogtinTenant { get; }

        T GetLogtinUser<T>() where T : class;

        T GetLogtinUserId<T>();

        T GetLogtinTenant<T>() where T : class;

        T GetLogtinTenantId<T>();
    }

    /// <summary>
    /// Ein angemeldeter Benutzer.
    /// </summary>
    public interface IUserEntity
    {
        object IdObject { get; }
    }

    /// <summary>
    /// Ein Mandant.
    /// </summary>
    public interface ITenantEntity
    {
        object IdObject { get; }

        string Name { get; }
    }
}
