namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// Recovery Model Type. Setzt die Datenbank wiederherstellung SQL Serverauf den Typ.
    /// </summary>
    /// <see href="https://msdn.microsoft.com/en-us/library/ms189275(v=sql.120).aspx"/>
    public enum RecoveryModel : byte
    {
        /// <summary>
        /// Die Full-Recovery-Option fordert die Speicherung der vollständigen Transaktionsprotokolle und stellt weitestgehende Datensicherheit bereit. 
        /// </summary>
        Full = 1,

        /// <summary>
        /// Bei der Bulk-Logged-Option kann bei einigen Massenvorgängen die Protokollgröße reduziert werden.
        /// </summary>
        BulkLogged = 2,

        /// <summary>
        /// Simple Recovery Model.
        /// </summary>
        Simple = 3
    }
}
