namespace SharedJtlWawiDb1_0.Ef;

/// <summary>
/// How a key column gets its value when a row is inserted.
/// </summary>
public enum KeyOptions
{
    None,

    /// <summary>
    ///     Key value must be set by the application
    /// </summary>
    Manual,

    /// <summary>
    ///     Key value will be set by the server (identity column)
    /// </summary>
    Identity,

    /// <summary>
    ///     Key is a foreign key but at the same time also the primary key.
    /// </summary>
    Tpk
}
