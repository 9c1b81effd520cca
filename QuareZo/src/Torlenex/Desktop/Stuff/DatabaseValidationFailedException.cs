using Torlenex.JTLWawi.Exceptions;

namespace Torlenex.Desktop.Stuff
{
    /// <summary>
    /// Thrown with a message when database validation fails; derives from QuareZoException so
    /// existing handlers for that type catch it.
    /// </summary>
    class DatabaseValidationFailedException : QuareZoException
    {
        public DatabaseValidationFailedException(string message) : base(message)
        {
        }
    }
}
