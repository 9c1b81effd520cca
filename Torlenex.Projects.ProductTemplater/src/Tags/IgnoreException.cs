using System;

namespace Torlenex.Projects.ProductTemplater.Tags
{
    /// <summary>
    /// Thrown while rendering to keep the target property's current value.
    /// </summary>
    public class IgnoreException : Exception
    {
        public IgnoreException() : base("Eigenschaft wird nicht geändert.")
        {
        }
    }

    /// <summary>
    /// Thrown while rendering to clear the target property (no value).
    /// </summary>
    public class NoValueException : Exception
    {
        public NoValueException() : base("Eigenschaft wird geleert.")
        {
        }
    }
}
