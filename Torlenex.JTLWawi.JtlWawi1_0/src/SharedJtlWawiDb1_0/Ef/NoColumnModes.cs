namespace SharedJtlWawiDb1_0.Ef;

/// <summary>
/// Read and write exclusions for a column; Ignore combines both.
/// </summary>
public enum NoColumnModes
{
    None,

    /// <summary>
    ///     Never read this column from the database
    /// </summary>
    NoRead = 1,

    /// <summary>
    ///     Never write this column to the database
    /// </summary>
    NoWrite,

    /// <summary>
    ///     Neither read nor write this column
    /// </summary>
    Ignore
}
