namespace Torlenex.Core.Store.Extensions
{
    /// <summary>
    ///     Enthält erweiterungen für <see cref="SalesProcessLock" />.
    /// </summary>
    public static class SalesProcessLockExtensions
    {
        /// <summary>
        ///     Prüft ob keine Sperre am Auftrag vorhanden ist.
        /// </summary>
        /// <param name="lock">Die <see cref="SalesProcessLock" />.</param>
        public static bool IsNoneLock(this SalesProcessLock @lock)
        {
            // ReSharper disable once ConvertNullableToShortForm
            return @lock.Identifier == null;
        }

        /// <summary>
        ///     Prüft eine normale Sperre am Auftrag vorhanden ist.
        /// </summary>
        /// <param name="lock">Die <see cref="SalesProcessLock" />.</param>
        public static bool IsSimpleLock(this SalesProcessLock @lock)
        {
            // Identifier 0 denotes a simple lock, null denotes no lock; the three checks exclude
            // one another.
            return Equals(@lock.Identifier, 0);
        }

        /// <summary>
        ///     Prüft ob eine Sperre am Lieferschein vorhanden ist.
        /// </summary>
        /// <param name="lock">Die <see cref="SalesProcessLock" />.</param>
        public static bool IsDeliveryLock(this SalesProcessLock @lock)
        {
            // Identifier -1 denotes a lock on the delivery note.
            return Equals(@lock.Identifier, -1);
        }
    }
}
