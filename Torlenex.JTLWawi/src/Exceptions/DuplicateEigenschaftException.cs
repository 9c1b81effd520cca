/*
 * Signals that one or more properties occur more than once, with either a given message or one
 * built from the property names.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class DuplicateEigenschaftException : WawiException
    {
        public DuplicateEigenschaftException() : base()
        {
        }

        public DuplicateEigenschaftException(string message) : base(message)
        {
        }

        public DuplicateEigenschaftException(string[] eigenschaften) : base(GenerateMessage(eigenschaften))
        {
        }

        public DuplicateEigenschaftException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public DuplicateEigenschaftException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Builds the message by quoting each name and adding a comma after each one that differs
        /// from the array's last value. For ["Farbe", "Größe"] it yields Die Eigenschaft(en)
        /// ["Farbe", "Größe"] sind mehrfach Vorhanden. An empty array gives empty brackets, and a
        /// null array makes the loop throw NullReferenceException.
        /// </summary>
        private static string GenerateMessage(string[] eigenschaften)
        {
            var sb = new StringBuilder();
            sb.Append("Die Eigenschaft(en) [");
            foreach (var e in eigenschaften)
            {
                sb.AppendFormat("\"{0}\"", e);
                if (e != eigenschaften.LastOrDefault())
                    sb.Append(", ");
            }
            sb.Append("] sind mehrfach Vorhanden.");
            return sb.ToString();
        }
    }
}
