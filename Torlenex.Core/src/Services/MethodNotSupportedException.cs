using System;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Stellt ine Exception dar, die anzeigt, dass die aufgerufene Methode 
    /// nicht unterstützt ist, oder nicht implementiert ist.
    /// </summary>
    /// <seealso cref="System.Exception" />
    [Serializable]
    public class MethodNotSupportedException : Exception
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der Exception
        /// </summary>
        public MethodNotSupportedException() 
        { }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception
        /// </summary>
        /// <param name="message">Fehlermeldung</param>
        public MethodNotSupportedException(string message) 
            : base(message)
        { }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception
        /// </summary>
        /// <param name="message">Fehlermeldung</param>
        /// <param name="innerException">Ggf. innerhalb aufgetretene Exception</param>
        public MethodNotSupportedException(string message, Exception innerException) 
            : base(message, innerException)
        { }

        /// <summary>
        /// Initialisiert eine neue Instanz der Exception
        /// </summary>
        /// <param name="info">Serialization-Infos</param>
        /// <param name="context">Streaming-Kontext</param>
        protected MethodNotSupportedException(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        { }
    }
}
