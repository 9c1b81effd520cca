namespace Torlenex.SettingsProvider
{
    /// <summary>
    /// Scope of a stored setting; the byte values are those of
    /// <see cref="DatabaseSettingStore.UserScope"/> and <see cref="DatabaseSettingStore.ApplicationScope"/>
    /// in the SettingScope column.
    /// </summary>
    public enum SettingScope : byte
    {
        User = DatabaseSettingStore.UserScope,
        Application = DatabaseSettingStore.ApplicationScope
    }
}
