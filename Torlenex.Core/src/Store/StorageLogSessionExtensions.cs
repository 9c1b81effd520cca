using System;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Level wrappers around IStorageLogSession.Log; each one checks its arguments first, so a null
    /// session or message throws here.
    /// </summary>
    public static class StorageLogSessionExtensions
    {
        /// <summary>
        /// Logs the debug.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="message">The message.</param>
        /// <param name="tokens">The tokens.</param>
        /// <exception cref="System.ArgumentNullException">session
        /// or
        /// message</exception>
        public static void LogDebug(this IStorageLogSession session, string message, params object[] tokens)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            // Debug and Info never pass an exception; a null is sent in its place.
            session.Log(LogLevel.Debug, message, null, tokens);
        }

        /// <summary>
        /// Logs the information.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="message">The message.</param>
        /// <param name="tokens">The tokens.</param>
        /// <exception cref="System.ArgumentNullException">session
        /// or
        /// message</exception>
        public static void LogInfo(this IStorageLogSession session, string message, params object[] tokens)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            session.Log(LogLevel.Info, message, null, tokens);
        }

        /// <summary>
        /// Logs the warning.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="message">The message.</param>
        /// <param name="ex">The ex.</param>
        /// <param name="tokens">The tokens.</param>
        /// <exception cref="System.ArgumentNullException">session
        /// or
        /// message</exception>
        public static void LogWarning(this IStorageLogSession session, string message, Exception ex = null, params object[] tokens)
        {
            // Because ex comes before the params tokens, the first token has to go in ex's place
            // or be passed as an array.
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            session.Log(LogLevel.Warning, message, ex, tokens);
        }

        /// <summary>
        /// Logs the error.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="message">The message.</param>
        /// <param name="ex">The ex.</param>
        /// <param name="tokens">The tokens.</param>
        /// <exception cref="System.ArgumentNullException">session
        /// or
        /// message</exception>
        public static void LogError(this IStorageLogSession session, string message, Exception ex = null, params object[] tokens)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            session.Log(LogLevel.Error, message, ex, tokens);
        }
    }
}
